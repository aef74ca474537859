/*
 * Registers the property description types by delegating to their metadata class, which in turn
 * registers its dependent types.
 */
namespace Infragistics.Controls.Description;

[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PropertyEditorPropertyDescriptionDescriptionModule
{
    
    public static void Register(TypeDescriptionContext context)
    {
        PropertyEditorPropertyDescriptionDescriptionMetadata.Register(context);
    }
}
