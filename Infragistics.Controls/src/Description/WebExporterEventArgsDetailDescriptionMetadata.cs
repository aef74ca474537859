/*
 * Describes the exporter event-args detail type under "WebExporterEventArgsDetail", and registers
 * the three types that its Exporter, Options and Grid properties point to. EnsureMetadata fills
 * the static dictionary once and stops if the context already has it. Otherwise it marks the
 * dictionary seen and registers the base exporter, options base and grid directive metadata, in
 * that order.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description
{
/// <summary>
/// A metadata class for igc.ds.WebExporterEventArgsDetailDescription. This is an automatically generated class.
/// </summary>
public class WebExporterEventArgsDetailDescriptionMetadata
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
WebBaseExporterDescriptionMetadata.Register(context);
// This Register adds only metadata and no constructor, since WebExporterOptionsBaseDescription is
// abstract.
WebExporterOptionsBaseDescriptionMetadata.Register(context);
WebGridBaseDirectiveDescriptionMetadata.Register(context);
}

internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
{

// TypeScript generation info:
metadata["__qualifiedNameTS"] = "String:ExporterEventArgsDetail";

// Web components generation info:
metadata["__packageNameWC"] = "String:grids";
metadata["__skipModuleRegisterWebComponents"] = "Boolean";
metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
metadata["__marshalByValue"] = "Boolean";
metadata["__skipSuffix"] = "Boolean";

// Metadata for properties (including inherited ones)
metadata["Exporter"] = "ExportedType:WebBaseExporter";
metadata["Options"] = "ExportedType:WebExporterOptionsBase";
metadata["Grid"] = "ExportedType:WebGridBaseDirective";
// Cancel is a plain Boolean. The other three properties carry ExportedType entries whose names
// match the types registered in EnsureMetadata.
metadata["Cancel"] = "Boolean";
}

/// <summary>
/// Registers the igc.ds.WebExporterEventArgsDetailDescription type and any types it references.
/// </summary>
public static void Register(Infragistics.Shared.TypeDescriptionContext context)
{
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebExporterEventArgsDetail", delegate()
{
return new Infragistics.Controls.Description.WebExporterEventArgsDetailDescription();
});
context.Register("WebExporterEventArgsDetail", _metadata);
}
}
}
