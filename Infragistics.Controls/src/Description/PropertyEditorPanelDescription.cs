/*
 * Holds the settings of a property editor panel as plain values. Each property keeps its value in
 * a private field, and each setter stores the new value and then passes the property's own name to
 * MarkDirty from the Description base. Type returns the fixed key PropertyEditorPanel, which is
 * the key the metadata class uses for its factory and registration, so the two must stay in step.
 * Nothing is computed or checked here: values are read back exactly as they were stored.
 */
namespace Infragistics.Controls.Description;

[System.Runtime.CompilerServices.DontObfuscateAttribute]
[System.Runtime.CompilerServices.DontHideAttribute]
public class PropertyEditorPanelDescription:  Description
{
    /// <summary>
    /// Both collection fields hold the array reference they were given, not a copy. Changes to the
    /// caller's array later show through the getter without another MarkDirty call.
    /// </summary>
    private  PropertyEditorPropertyDescriptionDescription []  _actualDataSource ;
    private  PropertyEditorPropertyDescriptionDescription []  _properties ;
    /// <summary>
    /// RowHeight is an int while ActualRowHeight is a double, and their metadata entries
    /// (Number:int and Number:double) follow the same split. Because the constructor assigns
    /// nothing, every field starts at its default: null, 0, 0.0 or false.
    /// </summary>
    private  int  _rowHeight;
    private  double  _actualRowHeight;
    /// <summary>
    /// The four cell font settings are stored separately. In the metadata, the web prefix of each
    /// one points at cellTextStyle, each with its own transform.
    /// </summary>
    private  string  _cellFontFamily ;
    private  double  _cellFontSize;
    private  string  _cellFontStyle ;
    private  string  _cellFontWeight ;
    private  string  _descriptionContextRef ;
    private  string  _componentRendererRef ;
    private  string  _targetRef ;
    private  string  _descriptionType ;
    private  bool  _isHorizontal;
    private  bool  _isWrappingEnabled;
    private  bool  _isIndirectModeEnabled;
    private  string  _backgroundColor ;
    private  string  _textColor ;
    /// <summary>
    /// Width, Height and Background have no ClientName attribute. Their metadata entries are added
    /// in RegisterOtherMetadata rather than in FillMetadata.
    /// </summary>
    private  string  _width;
    private  string  _height;
    private  string  _background;
    
    /// <summary>
    /// This is a constant, so every instance reports the same key whatever its values. The string
    /// must equal the name passed to RegisterDescriptionConstructor and Register in the metadata
    /// class.
    /// </summary>
    public override  string Type { get {
        return "PropertyEditorPanel";
    } }
    
    
    /// <summary>
    /// Nothing is assigned and MarkDirty is never called, so a new instance starts with all
    /// defaults and no recorded property names.
    /// </summary>
    public PropertyEditorPanelDescription()
    {
    }
    
    [System.Runtime.CompilerServices.ClientName("actualDataSource")] 
    public  PropertyEditorPropertyDescriptionDescription []  ActualDataSource
    {
        get
        {
            return this._actualDataSource;
        }
        // The value is stored first and reported after. There is no comparison with the old value,
        // so assigning the same array again still calls MarkDirty.
        set
        {
            this._actualDataSource = value;
            // The name passed to MarkDirty is the property name, and it matches this property's
            // key in the metadata dictionary. Renaming one without the other breaks that match.
            MarkDirty("ActualDataSource");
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
    /// No range check is applied, so zero or negative row heights are stored as given.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("rowHeight")] 
    public  int  RowHeight
    {
        get
        {
            return this._rowHeight;
        }
        set
        {
            this._rowHeight = value;
            MarkDirty("RowHeight");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("actualRowHeight")] 
    public  double  ActualRowHeight
    {
        get
        {
            return this._actualRowHeight;
        }
        set
        {
            this._actualRowHeight = value;
            MarkDirty("ActualRowHeight");
        }
    }
    
    
    /// <summary>
    /// The four cell font properties carry NativePropertyAttribute as well as ClientName. Every
    /// other property here has only ClientName or no attribute.
    /// </summary>
    [System.Runtime.CompilerServices.NativePropertyAttribute]
    [System.Runtime.CompilerServices.ClientName("cellFontFamily")] 
    public  string  CellFontFamily
    {
        get
        {
            return this._cellFontFamily;
        }
        set
        {
            this._cellFontFamily = value;
            MarkDirty("CellFontFamily");
        }
    }
    
    
    /// <summary>
    /// No lower bound is checked. Since 0 is both the default and a value that can be stored, a
    /// zero here cannot be told apart from never set.
    /// </summary>
    [System.Runtime.CompilerServices.NativePropertyAttribute]
    [System.Runtime.CompilerServices.ClientName("cellFontSize")] 
    public  double  CellFontSize
    {
        get
        {
            return this._cellFontSize;
        }
        set
        {
            this._cellFontSize = value;
            MarkDirty("CellFontSize");
        }
    }
    
    
    [System.Runtime.CompilerServices.NativePropertyAttribute]
    [System.Runtime.CompilerServices.ClientName("cellFontStyle")] 
    public  string  CellFontStyle
    {
        get
        {
            return this._cellFontStyle;
        }
        set
        {
            this._cellFontStyle = value;
            MarkDirty("CellFontStyle");
        }
    }
    
    
    [System.Runtime.CompilerServices.NativePropertyAttribute]
    [System.Runtime.CompilerServices.ClientName("cellFontWeight")] 
    public  string  CellFontWeight
    {
        get
        {
            return this._cellFontWeight;
        }
        set
        {
            this._cellFontWeight = value;
            MarkDirty("CellFontWeight");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("descriptionContextRef")] 
    public  string  DescriptionContextRef
    {
        get
        {
            return this._descriptionContextRef;
        }
        set
        {
            this._descriptionContextRef = value;
            MarkDirty("DescriptionContextRef");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("componentRendererRef")] 
    public  string  ComponentRendererRef
    {
        get
        {
            return this._componentRendererRef;
        }
        set
        {
            this._componentRendererRef = value;
            MarkDirty("ComponentRendererRef");
        }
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
    
    [System.Runtime.CompilerServices.ClientName("descriptionType")] 
    public  string  DescriptionType
    {
        get
        {
            return this._descriptionType;
        }
        set
        {
            this._descriptionType = value;
            MarkDirty("DescriptionType");
        }
    }
    
    /// <summary>
    /// All three flags read false until their setters run.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("isHorizontal")] 
    public  bool  IsHorizontal
    {
        get
        {
            return this._isHorizontal;
        }
        set
        {
            this._isHorizontal = value;
            MarkDirty("IsHorizontal");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("isWrappingEnabled")] 
    public  bool  IsWrappingEnabled
    {
        get
        {
            return this._isWrappingEnabled;
        }
        set
        {
            this._isWrappingEnabled = value;
            MarkDirty("IsWrappingEnabled");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("isIndirectModeEnabled")] 
    public  bool  IsIndirectModeEnabled
    {
        get
        {
            return this._isIndirectModeEnabled;
        }
        set
        {
            this._isIndirectModeEnabled = value;
            MarkDirty("IsIndirectModeEnabled");
        }
    }
    
    /// <summary>
    /// BackgroundColor and TextColor are kept as strings, while their metadata entries type them as
    /// Brush.
    /// </summary>
    [System.Runtime.CompilerServices.ClientName("backgroundColor")] 
    public  string  BackgroundColor
    {
        get
        {
            return this._backgroundColor;
        }
        set
        {
            this._backgroundColor = value;
            MarkDirty("BackgroundColor");
        }
    }
    
    [System.Runtime.CompilerServices.ClientName("textColor")] 
    public  string  TextColor
    {
        get
        {
            return this._textColor;
        }
        set
        {
            this._textColor = value;
            MarkDirty("TextColor");
        }
    }
    
    /// <summary>
    /// Width and Height are strings, matching the String type that ends their metadata entries
    /// after the prefix list.
    /// </summary>
    public  string  Width
    {
        get
        {
            return this._width;
        }
        set
        {
            this._width = value;
            MarkDirty("Width");
        }
    }
    
    public  string  Height
    {
        get
        {
            return this._height;
        }
        set
        {
            this._height = value;
            MarkDirty("Height");
        }
    }
    
    /// <summary>
    /// Background is separate from BackgroundColor: each has its own field, metadata key and
    /// MarkDirty name.
    /// </summary>
    public  string  Background
    {
        get
        {
            return this._background;
        }
        set
        {
            this._background = value;
            MarkDirty("Background");
        }
    }
}
