/*
 * Builds the record validation state metadata by starting from the grid validation state's entries
 * and then layering its own on top. It registers the result with a factory under
 * "WebRecordValidationState". On a context that has not seen the map, EnsureMetadata also calls
 * WebFieldValidationStateDescriptionMetadata.Register, the type named in the Fields array entry.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
  public class WebRecordValidationStateDescriptionMetadata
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
      WebFieldValidationStateDescriptionMetadata.Register(context);
    }

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
      // Base entries go in first, so the assignments below overwrite shared keys such as
      // "__qualifiedNameTS".
      WebGridValidationStateDescriptionMetadata.FillMetadata(metadata);
      metadata["__qualifiedNameTS"] = @"String:RecordValidationState";
      metadata["__packageNameWC"] = @"String:grids";
      metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
      metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
      metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
      metadata["__isPlainObject"] = @"Boolean";
      // Drops any "__skipSuffix" entry the base fill added, so this type does not inherit it.
      if (metadata.ContainsKey("__skipSuffix"))
        metadata.Remove("__skipSuffix");
      metadata["Key"] = @"Unknown";
      metadata["Fields"] = @"Array:WebFieldValidationStateDescription:FieldValidationState";
    }

    public static void Register(TypeDescriptionContext context)
    {
      EnsureMetadata(context);
      context.RegisterDescriptionConstructor("WebRecordValidationState", () => new WebRecordValidationStateDescription());
      context.Register("WebRecordValidationState", _metadata);
    }
  }
}
