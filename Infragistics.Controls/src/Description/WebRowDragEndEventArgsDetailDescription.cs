/*
 * Holds the detail of a row drag-end event: the drag directive as an untyped object, the dragged
 * row as a WebRowTypeDescription, and an animation flag. The class extends
 * WebBaseEventArgsDetailDescription and overrides Type. Like its wrapper, it declares static
 * by-value marshalling fields, here with the alias "RowDragEndEventArgsDetail". Every setter marks
 * its property dirty by C# name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
  [DontHide]
  [DontObfuscate]
  public class WebRowDragEndEventArgsDetailDescription : WebBaseEventArgsDetailDescription
  {
    
    [DontObfuscate]
    private static bool __marshalByValue = true;
    [DontObfuscate]
    private static string __marshalByValueAlias = "RowDragEndEventArgsDetail";

    private object _dragDirective;
    private WebRowTypeDescription _dragData;
    private bool _animation;

    public override string Type { get { return "WebRowDragEndEventArgsDetail"; } }
    
    public WebRowDragEndEventArgsDetailDescription()
    {
      
    }
    
    [ClientName("dragDirective")]
    public object DragDirective
    {
      get { return _dragDirective; }
      set
      {
        _dragDirective = value;
        MarkDirty("DragDirective");
      }
    }
    
    [ClientName("dragData")]
    public WebRowTypeDescription DragData
    {
      get { return _dragData; }
      set
      {
        _dragData = value;
        MarkDirty("DragData");
      }
    }
    
    [ClientName("animation")]
    public bool Animation
    {
      get { return _animation; }
      set
      {
        _animation = value;
        MarkDirty("Animation");
      }
    }
    

    
  }
}
