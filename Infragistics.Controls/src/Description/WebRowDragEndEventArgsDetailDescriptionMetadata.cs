/*
 * Builds the drag-end detail metadata from the base event detail entries plus its own, and
 * registers it with a factory under "WebRowDragEndEventArgsDetail". When a context has not seen
 * the map, EnsureMetadata marks it and calls WebRowTypeDescriptionMetadata.Register, because
 * DragData is an ExportedType of "WebRowType".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
  public class WebRowDragEndEventArgsDetailDescriptionMetadata
  {
    private static Dictionary<string, string> _metadata;

    private static void EnsureMetadata(TypeDescriptionContext context)
    {
      if (_metadata == null)
      {
        _metadata = new Dictionary<string, string>();
        FillMetadata(_metadata);
      }

      if (context.HasMetadata(_metadata))
        return;

      context.MarkSeen(_metadata);
      WebRowTypeDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      // The base fill runs first, so the entries below override shared keys. "__skipSuffix" is
      // then set rather than removed.
      WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
      metadata["__qualifiedNameTS"] = @"String:RowDragEndEventArgsDetail";
      metadata["__packageNameWC"] = @"String:grids";
      metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
      metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
      metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
      metadata["__marshalByValue"] = @"Boolean";
      metadata["__skipSuffix"] = @"Boolean";
      // DragDirective is "Unknown", so unlike DragData it causes no extra registration.
      metadata["DragDirective"] = @"Unknown";
      metadata["DragData"] = @"ExportedType:WebRowType";
      metadata["Animation"] = @"Boolean";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);
      context.RegisterDescriptionConstructor("WebRowDragEndEventArgsDetail", () => new WebRowDragEndEventArgsDetailDescription());
      context.Register("WebRowDragEndEventArgsDetail", _metadata);
    }
  }
}
