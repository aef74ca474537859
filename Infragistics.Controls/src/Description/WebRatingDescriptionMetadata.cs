/*
 * Builds a string-typed description of the rating component's properties and registers it, with a
 * WebRatingDescription factory, under "WebRating". The dictionary is filled once per process and
 * shared by every context. If the context does not already report the dictionary, it is marked
 * seen and WebNumberEventArgsDescriptionMetadata.Register is called.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
  public class WebRatingDescriptionMetadata
  {
    private static Dictionary<string, string> _metadata;

    /// <summary>
    /// Fills lazily: the first call builds the map and later calls reuse the same instance, so
    /// HasMetadata and MarkSeen always receive one dictionary object.
    /// </summary>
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
      WebNumberEventArgsDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      // Keys starting with "__" describe the type as a whole. The other keys match property names
      // in WebRatingDescription and carry a type tag such as "Number:double".
      metadata["__qualifiedNameTS"] = @"String:Rating";
      metadata["__tagNameWC"] = @"String:igc-rating";
      metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
      metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
      metadata["Max"] = @"Number:double";
      metadata["Step"] = @"Number:double";
      metadata["Label"] = @"String";
      metadata["ValueFormat"] = @"String";
      metadata["Value"] = @"Number:double";
      metadata["HoverPreview"] = @"Boolean";
      metadata["ReadOnly"] = @"Boolean";
      metadata["Readonly"] = @"Boolean";
      metadata["Single"] = @"Boolean";
      metadata["AllowReset"] = @"Boolean";
      metadata["Size"] = @"ExportedType:string:SizableComponentSize";
      // Gives the allowed names for Size, separated by semicolons, beside its ExportedType entry.
      metadata["Size@names"] = @"Large;Small;Medium";
      metadata["Disabled"] = @"Boolean";
      metadata["Name"] = @"String";
      metadata["Invalid"] = @"Boolean";
      metadata["ChangeRef"] = @"EventRef::change";
      metadata["HoverRef"] = @"EventRef::hover";
      
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);
      context.RegisterDescriptionConstructor("WebRating", () => new WebRatingDescription());
      context.Register("WebRating", _metadata);
    }
  }
}
