using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description
{
/// <summary>
/// A metadata class for igc.ds.WebFieldValidationStateDescription. This is an automatically generated class.
/// </summary>
public class WebFieldValidationStateDescriptionMetadata
{
private static System.Collections.Generic.Dictionary<string, string> _metadata;

private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
{
if (_metadata == null)
{
_metadata = new System.Collections.Generic.Dictionary<string, string>();
FillMetadata(_metadata);
}

if (context.HasMetadata(_metadata))
{
return;
}
context.MarkSeen(_metadata);
}

internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
{
WebGridValidationStateDescriptionMetadata.FillMetadata(metadata);

// TypeScript generation info:
metadata["__qualifiedNameTS"] = "String:FieldValidationState";

// Web components generation info:
metadata["__packageNameWC"] = "String:grids";
metadata["__skipModuleRegisterWebComponents"] = "Boolean";
metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
metadata["__isPlainObject"] = "Boolean";
if (metadata.ContainsKey("__skipSuffix")) { metadata.Remove("__skipSuffix"); }

// Metadata for properties (including inherited ones)
metadata["Field"] = "String";
}

/// <summary>
/// Registers the igc.ds.WebFieldValidationStateDescription type and any types it references.
/// </summary>
public static void Register(Infragistics.Shared.TypeDescriptionContext context)
{
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebFieldValidationState", delegate()
{
return new Infragistics.Controls.Description.WebFieldValidationStateDescription();
});
context.Register("WebFieldValidationState", _metadata);
}
}
}
