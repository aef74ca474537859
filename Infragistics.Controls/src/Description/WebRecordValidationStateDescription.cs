/*
 * Describes one record's validation state: Key holds the record key as an untyped object, and
 * Fields holds an array of per-field states. Both are marked dirty by C# name when set. The class
 * extends WebGridValidationStateDescription and overrides Type so that its name is
 * "WebRecordValidationState".
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontHide]
  [DontObfuscate]
  public class WebRecordValidationStateDescription : WebGridValidationStateDescription
  {
    
    private object _key;
    private WebFieldValidationStateDescription[] _fields;

    public override string Type { get { return "WebRecordValidationState"; } }
    
    public WebRecordValidationStateDescription()
    {
      
    }
    
    [ClientName("key")]
    public object Key
    {
      get { return _key; }
      set
      {
        _key = value;
        MarkDirty("Key");
      }
    }
    
    [ClientName("fields")]
    public WebFieldValidationStateDescription[] Fields
    {
      get { return _fields; }
      set
      {
        _fields = value;
        MarkDirty("Fields");
      }
    }
    

    
  }
}
