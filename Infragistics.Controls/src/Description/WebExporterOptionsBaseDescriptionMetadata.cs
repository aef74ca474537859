using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description
{
/// <summary>
/// A metadata class for igc.ds.WebExporterOptionsBaseDescription. This is an automatically generated class.
/// </summary>
public class WebExporterOptionsBaseDescriptionMetadata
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
metadata["__qualifiedNameTS"] = "String:ExporterOptionsBase";

// Web components generation info:
metadata["__packageNameWC"] = "String:grids";
metadata["__skipModuleRegisterWebComponents"] = "Boolean";
metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
metadata["__skipSuffix"] = "Boolean";

// Metadata for properties (including inherited ones)
metadata["IgnoreColumnsVisibility"] = "Boolean";
metadata["IgnoreFiltering"] = "Boolean";
metadata["IgnoreColumnsOrder"] = "Boolean";
metadata["IgnoreSorting"] = "Boolean";
metadata["IgnoreGrouping"] = "Boolean";
metadata["IgnoreMultiColumnHeaders"] = "Boolean";
metadata["ExportSummaries"] = "Boolean";
metadata["FreezeHeaders"] = "Boolean";
metadata["AlwaysExportHeaders"] = "Boolean";
metadata["FileName"] = "String";
}

/// <summary>
/// Registers the igc.ds.WebExporterOptionsBaseDescription type and any types it references.
/// </summary>
public static void Register(Infragistics.Shared.TypeDescriptionContext context)
{
EnsureMetadata(context);
context.Register("WebExporterOptionsBase", _metadata);
}
}
}
