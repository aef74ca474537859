/*
 * Registers financial legend descriptions by passing the context straight to
 * FinancialLegendDescriptionMetadata.Register.
 */
namespace Infragistics.Controls.Description {
using System.Runtime.CompilerServices;

[DontObfuscateAttribute()]
public  class FinancialLegendDescriptionModule
{
    
    public static void Register(TypeDescriptionContext context)
    {
        Infragistics.Controls.Description.FinancialLegendDescriptionMetadata.Register(context);
    }
}
}
