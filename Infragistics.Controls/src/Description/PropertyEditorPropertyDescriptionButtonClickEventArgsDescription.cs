/*
 * Describes a button-click event argument that has no properties of its own. Only the fixed Type
 * key ties it to its registration.
 */
namespace Infragistics.Controls.Description;

[System.Runtime.CompilerServices.DontObfuscateAttribute]
[System.Runtime.CompilerServices.DontHideAttribute]
public class PropertyEditorPropertyDescriptionButtonClickEventArgsDescription:  Description
{
    
    public override  string Type { get {
        return "PropertyEditorPropertyDescriptionButtonClickEventArgs";
    } }
    
    
    public PropertyEditorPropertyDescriptionButtonClickEventArgsDescription()
    {
    }
}
