/*
 * Wraps the arguments of a row drag-start event in the same way as the drag-end wrapper. It has
 * one Detail property of type WebRowDragStartEventArgsDetailDescription, marked dirty on set, and
 * static fields that flag by-value marshalling with the alias "RowDragStartEventArgs".
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontHide]
  [DontObfuscate]
  public class WebRowDragStartEventArgsDescription : Description
  {
    
    [DontObfuscate]
    private static bool __marshalByValue = true;
    [DontObfuscate]
    private static string __marshalByValueAlias = "RowDragStartEventArgs";

    private WebRowDragStartEventArgsDetailDescription _detail;

    public virtual string Type { get { return "WebRowDragStartEventArgs"; } }
    
    public WebRowDragStartEventArgsDescription()
    {
      
    }
    
    [ClientName("detail")]
    public WebRowDragStartEventArgsDetailDescription Detail
    {
      get { return _detail; }
      set
      {
        _detail = value;
        MarkDirty("Detail");
      }
    }
    

    
  }
}
