/*
 * Wraps row-data event arguments. The payload sits in Detail, a
 * WebRowDataEventArgsDetailDescription that is marked dirty on each set.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontHide]
  [DontObfuscate]
  public class WebRowDataEventArgsDescription : Description
  {
    
    /// <summary>
    /// Pairs with the "__marshalByValue" metadata entry. The alias equals the qualified name given
    /// there, "RowDataEventArgs".
    /// </summary>
    [DontObfuscate]
    private static bool __marshalByValue = true;
    [DontObfuscate]
    private static string __marshalByValueAlias = "RowDataEventArgs";

    private WebRowDataEventArgsDetailDescription _detail;

    public virtual string Type { get { return "WebRowDataEventArgs"; } }
    
    public WebRowDataEventArgsDescription()
    {
      
    }
    
    [ClientName("detail")]
    public WebRowDataEventArgsDetailDescription Detail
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
