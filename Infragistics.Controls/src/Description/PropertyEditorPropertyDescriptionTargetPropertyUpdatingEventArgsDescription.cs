/*
 * Holds the arguments of the target-property-updating event as three strings: a target ref, a
 * value ref and a property path. Each setter stores its string and then passes the property's name
 * to MarkDirty. Type returns the key that the metadata class registers.
 */
namespace Infragistics.Controls.Description;

[System.Runtime.CompilerServices.DontObfuscateAttribute]
[System.Runtime.CompilerServices.DontHideAttribute]
public class PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescription:  Description
{
    /// <summary>
    /// TargetRef and ValueRef are strings here, while their metadata types them as DataRef. Null
    /// values are stored as given.
    /// </summary>
    private  string  _targetRef ;
    private  string  _valueRef ;
    private  string  _propertyPath ;
    
    public override  string Type { get {
        return "PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgs";
    } }
    
    
    public PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescription()
    {
    }
    
    [System.Runtime.CompilerServices.ClientName("targetRef")] 
    public  string  TargetRef
    {
        get
        {
            return this._targetRef;
        }
        set
        {
            this._targetRef = value;
            MarkDirty("TargetRef");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("valueRef")] 
    public  string  ValueRef
    {
        get
        {
            return this._valueRef;
        }
        set
        {
            this._valueRef = value;
            MarkDirty("ValueRef");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("propertyPath")] 
    public  string  PropertyPath
    {
        get
        {
            return this._propertyPath;
        }
        set
        {
            this._propertyPath = value;
            MarkDirty("PropertyPath");
        }
    }
}
