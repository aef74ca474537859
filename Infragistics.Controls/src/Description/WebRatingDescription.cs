/*
 * Holds the settable state of a rating component as a plain object. Each property keeps its value
 * in a private field and, on every set, calls MarkDirty with the property's own C# name. Those
 * names match the keys that WebRatingDescriptionMetadata fills, and Type returns the same
 * "WebRating" string that the metadata class registers under, so the two classes line up by
 * string. ClientName gives each property its lower-camel client-side name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontHide]
  [DontObfuscate]
  public class WebRatingDescription : Description
  {
    

    private double _max;
    private double _step;
    private string _label;
    private string _valueFormat;
    private double _value;
    private bool _hoverPreview;
    private bool _readOnly;
    /// <summary>
    /// Kept apart from _readOnly: setting Readonly never changes ReadOnly, and each is marked dirty
    /// under its own name.
    /// </summary>
    private bool _readonly;
    private bool _single;
    private bool _allowReset;
    private string _size;
    private bool _disabled;
    private string _name;
    private bool _invalid;
    private string _change;
    private string _hover;

    /// <summary>
    /// Equals the name that WebRatingDescriptionMetadata.Register passes to the context for this
    /// type.
    /// </summary>
    public virtual string Type { get { return "WebRating"; } }
    
    public WebRatingDescription()
    {
      
    }
    
    [ClientName("max")]
    public double Max
    {
      get { return _max; }
      // Setters do not compare against the old value, so assigning 5 when Max is already 5 still
      // calls MarkDirty("Max").
      set
      {
        _max = value;
        MarkDirty("Max");
      }
    }
    
    [ClientName("step")]
    public double Step
    {
      get { return _step; }
      set
      {
        _step = value;
        MarkDirty("Step");
      }
    }
    
    [ClientName("label")]
    public string Label
    {
      get { return _label; }
      set
      {
        _label = value;
        MarkDirty("Label");
      }
    }
    
    [ClientName("valueFormat")]
    public string ValueFormat
    {
      get { return _valueFormat; }
      set
      {
        _valueFormat = value;
        MarkDirty("ValueFormat");
      }
    }
    
    [ClientName("value")]
    public double Value
    {
      get { return _value; }
      set
      {
        _value = value;
        MarkDirty("Value");
      }
    }
    
    [ClientName("hoverPreview")]
    public bool HoverPreview
    {
      get { return _hoverPreview; }
      set
      {
        _hoverPreview = value;
        MarkDirty("HoverPreview");
      }
    }
    
    [ClientName("readOnly")]
    public bool ReadOnly
    {
      get { return _readOnly; }
      set
      {
        _readOnly = value;
        MarkDirty("ReadOnly");
      }
    }
    
    [ClientName("readonly")]
    public bool Readonly
    {
      get { return _readonly; }
      set
      {
        _readonly = value;
        MarkDirty("Readonly");
      }
    }
    
    [ClientName("single")]
    public bool Single
    {
      get { return _single; }
      set
      {
        _single = value;
        MarkDirty("Single");
      }
    }
    
    [ClientName("allowReset")]
    public bool AllowReset
    {
      get { return _allowReset; }
      set
      {
        _allowReset = value;
        MarkDirty("AllowReset");
      }
    }
    
    [ClientName("size")]
    public string Size
    {
      get { return _size; }
      set
      {
        _size = value;
        MarkDirty("Size");
      }
    }
    
    [ClientName("disabled")]
    public bool Disabled
    {
      get { return _disabled; }
      set
      {
        _disabled = value;
        MarkDirty("Disabled");
      }
    }
    
    [ClientName("name")]
    public string Name
    {
      get { return _name; }
      set
      {
        _name = value;
        MarkDirty("Name");
      }
    }
    
    [ClientName("invalid")]
    public bool Invalid
    {
      get { return _invalid; }
      set
      {
        _invalid = value;
        MarkDirty("Invalid");
      }
    }
    
    /// <summary>
    /// The value is stored in _change but marked dirty as "ChangeRef". Its metadata entry is
    /// "EventRef::change", unlike the plain data properties.
    /// </summary>
    [NativeProperty]
    [ClientName("changeRef")]
    public string ChangeRef
    {
      get { return _change; }
      set
      {
        _change = value;
        MarkDirty("ChangeRef");
      }
    }
    
    /// <summary>
    /// Follows the same pattern as ChangeRef: stored in _hover and described as "EventRef::hover".
    /// </summary>
    [NativeProperty]
    [ClientName("hoverRef")]
    public string HoverRef
    {
      get { return _hover; }
      set
      {
        _hover = value;
        MarkDirty("HoverRef");
      }
    }
    

    
  }
}
