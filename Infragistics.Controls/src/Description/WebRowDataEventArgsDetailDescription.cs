/*
 * Carries the detail of a row-data event: the row's data and its primary key. Both are untyped
 * objects, so any row or key type fits. The class extends WebBaseEventArgsDetailDescription,
 * overrides Type, and declares the same by-value marshalling fields as its wrapper, with the alias
 * "RowDataEventArgsDetail".
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontHide]
  [DontObfuscate]
  public class WebRowDataEventArgsDetailDescription : WebBaseEventArgsDetailDescription
  {
    
    [DontObfuscate]
    private static bool __marshalByValue = true;
    [DontObfuscate]
    private static string __marshalByValueAlias = "RowDataEventArgsDetail";

    private object _data;
    private object _primaryKey;

    public override string Type { get { return "WebRowDataEventArgsDetail"; } }
    
    public WebRowDataEventArgsDetailDescription()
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
    
    [ClientName("primaryKey")]
    public object PrimaryKey
    {
      get { return _primaryKey; }
      set
      {
        _primaryKey = value;
        MarkDirty("PrimaryKey");
      }
    }
    

    
  }
}
