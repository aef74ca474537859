/*
 * Wraps the arguments of a row drag-end event. The payload is Detail, a
 * WebRowDragEndEventArgsDetailDescription. The static fields flag by-value marshalling under the
 * alias "RowDragEndEventArgs", matching the metadata entries.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontHide]
  [DontObfuscate]
  public class WebRowDragEndEventArgsDescription : Description
  {
    
    [DontObfuscate]
    private static bool __marshalByValue = true;
    [DontObfuscate]
    private static string __marshalByValueAlias = "RowDragEndEventArgs";

    private WebRowDragEndEventArgsDetailDescription _detail;

    public virtual string Type { get { return "WebRowDragEndEventArgs"; } }
    
    public WebRowDragEndEventArgsDescription()
    {
      
    }
    
    [ClientName("detail")]
    public WebRowDragEndEventArgsDetailDescription Detail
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
