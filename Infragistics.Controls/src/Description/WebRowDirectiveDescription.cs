/*
 * Describes one grid row: its data object, its numeric index, and its disabled, pinned and
 * expanded flags. Each setter stores the value and calls MarkDirty with the property's C# name,
 * which is also its key in WebRowDirectiveDescriptionMetadata.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontHide]
  [DontObfuscate]
  public class WebRowDirectiveDescription : Description
  {
    
    private object _data;
    /// <summary>
    /// Stored as a double to match the "Number:double" entry for Index in the metadata.
    /// </summary>
    private double _index;
    private bool _disabled;
    private bool _pinned;
    private bool _expanded;

    public virtual string Type { get { return "WebRowDirective"; } }
    
    public WebRowDirectiveDescription()
    {
      
    }
    
    [ClientName("data")]
    public object Data
    {
      get { return _data; }
      set
      {
        _data = value;
        MarkDirty("Data");
      }
    }
    
    [ClientName("index")]
    public double Index
    {
      get { return _index; }
      set
      {
        _index = value;
        MarkDirty("Index");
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
    
    [ClientName("pinned")]
    public bool Pinned
    {
      get { return _pinned; }
      set
      {
        _pinned = value;
        MarkDirty("Pinned");
      }
    }
    
    [ClientName("expanded")]
    public bool Expanded
    {
      get { return _expanded; }
      set
      {
        _expanded = value;
        MarkDirty("Expanded");
      }
    }
    

    
  }
}
