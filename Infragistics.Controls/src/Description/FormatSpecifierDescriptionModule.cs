/*
 * Registers format specifier descriptions by passing the context straight to
 * FormatSpecifierDescriptionMetadata.Register.
 */
namespace Infragistics.Controls.Description {
using System.Runtime.CompilerServices;

[DontObfuscateAttribute()]
public  class FormatSpecifierDescriptionModule
{
    
    public static void Register(TypeDescriptionContext context)
    {
        Infragistics.Controls.Description.FormatSpecifierDescriptionMetadata.Register(context);
    }
}
}
