/*
 * Registers filter row definition descriptions by passing the context straight to
 * FilterRowDefinitionDescriptionMetadata.Register, with nothing added.
 */
namespace Infragistics.Controls.Description {
using System.Runtime.CompilerServices;

[DontObfuscateAttribute()]
public  class FilterRowDefinitionDescriptionModule
{
    
    public static void Register(TypeDescriptionContext context)
    {
        Infragistics.Controls.Description.FilterRowDefinitionDescriptionMetadata.Register(context);
    }
}
}
