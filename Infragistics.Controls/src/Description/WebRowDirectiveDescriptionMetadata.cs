/*
 * Registers the row directive under "WebRowDirective" with a factory and a metadata map that is
 * built once and shared across contexts. Among these maps it is the only one that sets both a web
 * component tag name and the grids package and import override keys. EnsureMetadata registers no
 * dependent types, since Data is "Unknown" and the rest are plain numbers and booleans.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
  public class WebRowDirectiveDescriptionMetadata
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
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      metadata["__qualifiedNameTS"] = @"String:RowDirective";
      metadata["__tagNameWC"] = @"String:igc-row-directive";
      metadata["__packageNameWC"] = @"String:grids";
      metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
      metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
      metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
      metadata["__skipSuffix"] = @"Boolean";
      metadata["__manageCollectionInMarkup"] = @"Boolean";
      // Property entries follow the field order of WebRowDirectiveDescription. Data is "Unknown"
      // because it is typed as object.
      metadata["Data"] = @"Unknown";
      metadata["Index"] = @"Number:double";
      metadata["Disabled"] = @"Boolean";
      metadata["Pinned"] = @"Boolean";
      metadata["Expanded"] = @"Boolean";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);
      context.RegisterDescriptionConstructor("WebRowDirective", () => new WebRowDirectiveDescription());
      context.Register("WebRowDirective", _metadata);
    }
  }
}
