/*
 * Holds the settings for one entry in the panel's Properties and ActualDataSource arrays. These
 * cover the path and label, the kind of value, drop-down choices, a numeric range and widths, the
 * current value as a primitive or as complex objects, nested child entries, and string refs for
 * three events. Every setter stores its value and then passes the property name to MarkDirty, and
 * nothing validates or links the values. Properties holds instances of this same class, so entries
 * can nest to any depth.
 */
namespace Infragistics.Controls.Description;

[System.Runtime.CompilerServices.DontObfuscateAttribute]
[System.Runtime.CompilerServices.DontHideAttribute]
public class PropertyEditorPropertyDescriptionDescription:  Description
{
    /// <summary>
    /// PropertyPath is not parsed here, so a null or empty path is stored unchanged.
    /// </summary>
    private  string  _propertyPath ;
    private  string  _label ;
    /// <summary>
    /// ValueType is a plain string here. Metadata registers it as
    /// ExportedType:string:PropertyEditorValueType, with a list of names under a separate
    /// ValueType@names key.
    /// </summary>
    private  string  _valueType ;
    private  string  _propertyDescriptionType ;
    /// <summary>
    /// Reads false until set, because the constructor assigns nothing.
    /// </summary>
    private  bool  _shouldOverrideDefaultEditor;
    private  string  _elementDescriptionType ;
    /// <summary>
    /// DropDownNames and DropDownValues are separate arrays. Nothing here keeps their lengths
    /// equal, so any pairing by index is left to the code that reads them.
    /// </summary>
    private  string []  _dropDownNames ;
    private  string []  _dropDownValues ;
    /// <summary>
    /// PrimitiveValue, ComplexValue and ComplexValues are independent: setting one does not clear
    /// the others.
    /// </summary>
    private  object  _primitiveValue ;
    /// <summary>
    /// Min, Max and Step are independent doubles with no ordering check. For example, Min 10 and
    /// Max 5 are both stored as given, and a Step of 0 looks the same as never set.
    /// </summary>
    private  double  _min;
    private  double  _editorWidth;
    private  double  _labelWidth;
    private  double  _max;
    private  double  _step;
    private  PropertyEditorDescriptionObjectDescription  _complexValue ;
    private  PropertyEditorDescriptionObjectDescription []  _complexValues ;
    /// <summary>
    /// Arrays are stored by reference, so a child array that is changed later shows through the
    /// getter without a new MarkDirty call.
    /// </summary>
    private  PropertyEditorPropertyDescriptionDescription []  _properties ;
    /// <summary>
    /// The three event fields drop the Ref suffix used by their properties. The name given to
    /// MarkDirty is the property name, such as ButtonClickedRef, which matches the metadata key
    /// rather than the field name.
    /// </summary>
    private  string  _buttonClicked ;
    private  string  _changed ;
    private  string  _targetPropertyUpdating ;
    
    /// <summary>
    /// This key must equal the one the metadata class uses for its factory and for Register.
    /// </summary>
    public override  string Type { get {
        return "PropertyEditorPropertyDescription";
    } }
    
    
    public PropertyEditorPropertyDescriptionDescription()
    {
    }
    
    [System.Runtime.CompilerServices.ClientName("propertyPath")] 
    public  string  PropertyPath
    {
        get
        {
            return this._propertyPath;
        }
        // There is no equality check, so assigning the same path twice calls MarkDirty twice.
        set
        {
            this._propertyPath = value;
            MarkDirty("PropertyPath");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("label")] 
    public  string  Label
    {
        get
        {
            return this._label;
        }
        set
        {
            this._label = value;
            MarkDirty("Label");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("valueType")] 
    public  string  ValueType
    {
        get
        {
            return this._valueType;
        }
        set
        {
            this._valueType = value;
            MarkDirty("ValueType");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("propertyDescriptionType")] 
    public  string  PropertyDescriptionType
    {
        get
        {
            return this._propertyDescriptionType;
        }
        set
        {
            this._propertyDescriptionType = value;
            MarkDirty("PropertyDescriptionType");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("shouldOverrideDefaultEditor")] 
    public  bool  ShouldOverrideDefaultEditor
    {
        get
        {
            return this._shouldOverrideDefaultEditor;
        }
        set
        {
            this._shouldOverrideDefaultEditor = value;
            MarkDirty("ShouldOverrideDefaultEditor");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("elementDescriptionType")] 
    public  string  ElementDescriptionType
    {
        get
        {
            return this._elementDescriptionType;
        }
        set
        {
            this._elementDescriptionType = value;
            MarkDirty("ElementDescriptionType");
        }
    }
    
    /// <summary>
    /// The array reference is kept as assigned, so editing its elements afterwards changes what the
    /// getter returns without any MarkDirty call.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("dropDownNames")] 
    public  string []  DropDownNames
    {
        get
        {
            return this._dropDownNames;
        }
        set
        {
            this._dropDownNames = value;
            MarkDirty("DropDownNames");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("dropDownValues")] 
    public  string []  DropDownValues
    {
        get
        {
            return this._dropDownValues;
        }
        set
        {
            this._dropDownValues = value;
            MarkDirty("DropDownValues");
        }
    }
    
    /// <summary>
    /// Typed object, so numbers, strings or null all pass. The metadata types it as Unknown.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("primitiveValue")] 
    public  object  PrimitiveValue
    {
        get
        {
            return this._primitiveValue;
        }
        set
        {
            this._primitiveValue = value;
            MarkDirty("PrimitiveValue");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("min")] 
    public  double  Min
    {
        get
        {
            return this._min;
        }
        set
        {
            this._min = value;
            MarkDirty("Min");
        }
    }
    
    /// <summary>
    /// EditorWidth and LabelWidth default to 0.0, which is the same value a caller could set
    /// explicitly.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("editorWidth")] 
    public  double  EditorWidth
    {
        get
        {
            return this._editorWidth;
        }
        set
        {
            this._editorWidth = value;
            MarkDirty("EditorWidth");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("labelWidth")] 
    public  double  LabelWidth
    {
        get
        {
            return this._labelWidth;
        }
        set
        {
            this._labelWidth = value;
            MarkDirty("LabelWidth");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("max")] 
    public  double  Max
    {
        get
        {
            return this._max;
        }
        set
        {
            this._max = value;
            MarkDirty("Max");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("step")] 
    public  double  Step
    {
        get
        {
            return this._step;
        }
        set
        {
            this._step = value;
            MarkDirty("Step");
        }
    }
    
    /// <summary>
    /// ComplexValue holds one object and ComplexValues an array of the same element type, and both
    /// can be set at once.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("complexValue")] 
    public  PropertyEditorDescriptionObjectDescription  ComplexValue
    {
        get
        {
            return this._complexValue;
        }
        set
        {
            this._complexValue = value;
            MarkDirty("ComplexValue");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("complexValues")] 
    public  PropertyEditorDescriptionObjectDescription []  ComplexValues
    {
        get
        {
            return this._complexValues;
        }
        set
        {
            this._complexValues = value;
            MarkDirty("ComplexValues");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("properties")] 
    public  PropertyEditorPropertyDescriptionDescription []  Properties
    {
        get
        {
            return this._properties;
        }
        set
        {
            this._properties = value;
            MarkDirty("Properties");
        }
    }
    
    
    /// <summary>
    /// The three event ref properties carry NativePropertyAttribute. Their metadata entries read
    /// EventRef:: followed by the lower-case event name; for example, ChangedRef maps to
    /// EventRef::changed.
    /// </summary>
    [System.Runtime.CompilerServices.NativePropertyAttribute]
    [System.Runtime.CompilerServices.ClientName("buttonClickedRef")] 
    public  string  ButtonClickedRef
    {
        get
        {
            return this._buttonClicked;
        }
        set
        {
            this._buttonClicked = value;
            MarkDirty("ButtonClickedRef");
        }
    }
    
    
    [System.Runtime.CompilerServices.NativePropertyAttribute]
    [System.Runtime.CompilerServices.ClientName("changedRef")] 
    public  string  ChangedRef
    {
        get
        {
            return this._changed;
        }
        set
        {
            this._changed = value;
            MarkDirty("ChangedRef");
        }
    }
    
    
    [System.Runtime.CompilerServices.NativePropertyAttribute]
    [System.Runtime.CompilerServices.ClientName("targetPropertyUpdatingRef")] 
    public  string  TargetPropertyUpdatingRef
    {
        get
        {
            return this._targetPropertyUpdating;
        }
        set
        {
            this._targetPropertyUpdating = value;
            MarkDirty("TargetPropertyUpdatingRef");
        }
    }
}
