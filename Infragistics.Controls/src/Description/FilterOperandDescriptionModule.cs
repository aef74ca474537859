/*
 * Registers filter operand descriptions with a context by passing the context straight to
 * FilterOperandDescriptionMetadata.Register.
 */
namespace Infragistics.Controls.Description {
using System.Runtime.CompilerServices;

[DontObfuscateAttribute()]
public  class FilterOperandDescriptionModule
{
    
    public static void Register(TypeDescriptionContext context)
    {
        Infragistics.Controls.Description.FilterOperandDescriptionMetadata.Register(context);
    }
}
}
