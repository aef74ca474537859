/*
 * Describes the expansion panel type to a TypeDescriptionContext under "WebExpansionPanel". The
 * static dictionary lists the panel's Open, Disabled and IndicatorPosition properties plus four
 * event references. EnsureMetadata fills it once and returns if the context already has it.
 * Otherwise it marks the dictionary seen and registers the panel's event-args metadata, which in
 * turn calls this class's Register again.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description
{
/// <summary>
/// A metadata class for igc.ds.WebExpansionPanelDescription. This is an automatically generated class.
/// </summary>
public class WebExpansionPanelDescriptionMetadata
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
// Placed before the event-args registration, which calls this Register again. On that re-entry,
// the HasMetadata check above meets a dictionary that is already marked.
context.MarkSeen(_metadata);
WebExpansionPanelComponentEventArgsDescriptionMetadata.Register(context);
}

internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
{

// TypeScript generation info:
metadata["__qualifiedNameTS"] = "String:ExpansionPanel";

// Web components generation info:
metadata["__tagNameWC"] = "String:igc-expansion-panel";
metadata["__skipModuleRegisterWebComponents"] = "Boolean";
metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

// Metadata for properties (including inherited ones)
metadata["Open"] = "Boolean";
metadata["Disabled"] = "Boolean";
metadata["IndicatorPosition"] = "ExportedType:string:ExpansionPanelIndicatorPosition";
metadata["IndicatorPosition@stringUnion"] = "WebComponents;React";
// Three semicolon-separated names for the IndicatorPosition string union. The
// "WebComponents;React" value above is the same kind of list, with two entries.
metadata["IndicatorPosition@names"] = "None;Start;End";
metadata["OpeningRef"] = "EventRef::opening";
metadata["OpenedRef"] = "EventRef::opened";
metadata["ClosingRef"] = "EventRef::closing";
metadata["ClosedRef"] = "EventRef::closed";
}

/// <summary>
/// Registers the igc.ds.WebExpansionPanelDescription type and any types it references.
/// </summary>
public static void Register(Infragistics.Shared.TypeDescriptionContext context)
{
EnsureMetadata(context);
context.RegisterDescriptionConstructor("WebExpansionPanel", delegate()
{
return new Infragistics.Controls.Description.WebExpansionPanelDescription();
});
context.Register("WebExpansionPanel", _metadata);
}
}
}
