/*
 * Describes the changed-event argument, which holds one untyped NewValue. Its setter stores the
 * value and then passes NewValue to MarkDirty, and Type returns the key used at registration.
 */
namespace Infragistics.Controls.Description;

[System.Runtime.CompilerServices.DontObfuscateAttribute]
[System.Runtime.CompilerServices.DontHideAttribute]
public class PropertyEditorPropertyDescriptionChangedEventArgsDescription:  Description
{
    /// <summary>
    /// This field is typed object, so any value, including null, is stored as given. Metadata lists
    /// it as Unknown.
    /// </summary>
    private  object  _newValue ;
    
    public override  string Type { get {
        return "PropertyEditorPropertyDescriptionChangedEventArgs";
    } }
    
    
    public PropertyEditorPropertyDescriptionChangedEventArgsDescription()
    {
    }
    
    [System.Runtime.CompilerServices.ClientName("newValue")] 
    public  object  NewValue
    {
        get
        {
            return this._newValue;
        }
        set
        {
            this._newValue = value;
            MarkDirty("NewValue");
        }
    }
}
