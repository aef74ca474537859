/*
 * Registers the property description types before the panel, since both of the panel's collections
 * hold that element type.
 */
namespace Infragistics.Controls.Description;

[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PropertyEditorPanelDescriptionModule
{
    
    public static void Register(TypeDescriptionContext context)
    {
        PropertyEditorPropertyDescriptionDescriptionModule.Register(context);
        PropertyEditorPanelDescriptionMetadata.Register(context);
    }
}
