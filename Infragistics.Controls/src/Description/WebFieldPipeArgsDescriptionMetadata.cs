using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description
{
/// <summary>
/// A metadata class for igc.ds.WebFieldPipeArgsDescription. This is an automatically generated class.
/// </summary>
public class WebFieldPipeArgsDescriptionMetadata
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

// TypeScript generation info:
metadata["__qualifiedNameTS"] = "String:FieldPipeArgs";

// Web components generation info:
metadata["__packageNameWC"] = "String:grids";
metadata["__skipModuleRegisterWebComponents"] = "Boolean";
metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
metadata["__isPlainObject"] = "Boolean";
metadata["__skipSuffix"] = "Boolean";

// Metadata for properties (including inherited ones)
metadata["Format"] = "String";
metadata["Timezone"] = "String";
metadata["DigitsInfo"] = "String";
metadata["CurrencyCode"] = "String";
metadata["Display"] = "String";
metadata["WeekStart"] = "Number:double";
}

/// <summary>
/// Registers the igc.ds.WebFieldPipeArgsDescription type and any types it references.
/// </summary>
public static void Register(Infragistics.Shared.TypeDescriptionContext context)
{
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebFieldPipeArgs", delegate()
{
return new Infragistics.Controls.Description.WebFieldPipeArgsDescription();
});
context.Register("WebFieldPipeArgs", _metadata);
}
}
}
