/*
 * Builds, once per process, a static map from each DefinitionBaseDescription property name to a
 * type string, and registers it with a TypeDescriptionContext under "DefinitionBase". Register
 * calls EnsureMetadata, which fills the map lazily. Unless the context already reports the map,
 * EnsureMetadata then marks it seen and registers the DataBindingEventArgs and
 * CellStyleRequestedEventArgs description metadata. No description constructor is registered for
 * this type.
 */
namespace Infragistics.Controls.Description
{
	using System.Collections.Generic;

	public class DefinitionBaseDescriptionMetadata
	{
		/// <summary>
		/// Shared by every context; built on first use and never rebuilt, so every registration
		/// passes the same dictionary instance.
		/// </summary>
		static global::System.Collections.Generic.Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new global::System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// When HasMetadata returns true for this map, the method stops here and skips MarkSeen
			// and both dependent registrations. A null context fails at this call, after the map
			// is built.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			// MarkSeen runs before the dependent registrations, so the context has this map
			// recorded before they start.
			context.MarkSeen(_metadata);
			DataBindingEventArgsDescriptionMetadata.Register(context);
			CellStyleRequestedEventArgsDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Keys are the names the description passes to MarkDirty. Each "X@names" entry holds the
		/// semicolon-separated names for the ExportedType entry X, and a repeated key would
		/// overwrite through the indexer rather than throw.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Background"] = "Brush";
			metadata["Border"] = "Brush";
			metadata["ActivationBorder"] = "Brush";
			metadata["ErrorBorder"] = "Brush";
			metadata["ActualBorder"] = "Brush";
			metadata["BorderLeftWidth"] = "Number:int";
			metadata["BorderTopWidth"] = "Number:int";
			metadata["BorderRightWidth"] = "Number:int";
			metadata["BorderBottomWidth"] = "Number:int";
			metadata["ActivationBorderLeftWidth"] = "Number:int";
			metadata["ActivationBorderTopWidth"] = "Number:int";
			metadata["ActivationBorderRightWidth"] = "Number:int";
			metadata["ActivationBorderBottomWidth"] = "Number:int";
			metadata["ErrorBorderLeftWidth"] = "Number:int";
			metadata["ErrorBorderTopWidth"] = "Number:int";
			metadata["ErrorBorderRightWidth"] = "Number:int";
			metadata["ErrorBorderBottomWidth"] = "Number:int";
			metadata["ActualBackground"] = "Brush";
			metadata["ActualActivationBorder"] = "Brush";
			metadata["ActualErrorBorder"] = "Brush";
			metadata["StickyRowBackground"] = "Brush";
			metadata["ActualStickyRowBackground"] = "Brush";
			metadata["PinnedRowBackground"] = "Brush";
			metadata["ActualPinnedRowBackground"] = "Brush";
			metadata["LastStickyRowBackground"] = "Brush";
			metadata["ActualLastStickyRowBackground"] = "Brush";
			metadata["ContentOpacity"] = "Number:double";
			metadata["HorizontalAlignment"] = "ExportedType:string:CellContentHorizontalAlignment";
			metadata["HorizontalAlignment@names"] = "Left;Center;Right;Stretch;Auto";
			metadata["VerticalAlignment"] = "ExportedType:string:CellContentVerticalAlignment";
			metadata["VerticalAlignment@names"] = "Top;Center;Bottom;Stretch;Auto";
			metadata["LineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";
			metadata["LineBreakMode@names"] = "Ellipsis;NoWrap;WordWrap;CharacterWrap";
			metadata["ActualLineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";
			metadata["ActualLineBreakMode@names"] = "Ellipsis;NoWrap;WordWrap;CharacterWrap";
			metadata["TextColor"] = "Brush";
			metadata["ActualTextColor"] = "Brush";
			metadata["PinnedRowOpacity"] = "Number:double";
			metadata["ActualPinnedRowOpacity"] = "Number:double";
			// Font entries put a parenthesized, comma-separated list of prefix:target pairs, some
			// with a /Transform suffix, before the base type.
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			metadata["DataBindingRef"] = "EventRef::dataBinding";
			metadata["DataBoundRef"] = "EventRef::dataBound";
			metadata["CellStyleKeyRequestedRef"] = "EventRef::cellStyleKeyRequested";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Runs on every call, even when EnsureMetadata returned early.
			context.Register("DefinitionBase", _metadata);
		}
	}

}
