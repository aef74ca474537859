/*
 * Builds one static table that maps property names to type-descriptor strings for the name
 * "CellInfo" and hands it to a TypeDescriptionContext. Register is the entry point. It calls
 * EnsureMetadata, which fills the table with FillMetadata the first time it is needed, then asks
 * the context whether it already has this table and calls MarkSeen when it does not. Register then
 * passes the same dictionary instance to context.Register whether or not EnsureMetadata returned
 * early. No constructor is registered for this name, and no referenced type's metadata is
 * registered.
 */
using Infragistics.Controls.Grids.Primitives;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System;
using System.ComponentModel;
using Infragistics;


namespace Infragistics.Controls.Description
{
	public class CellInfoDescriptionMetadata
	{
		/// <summary>
		/// Shared by every context and every call. It is filled once and never cleared here, and
		/// the same instance goes to HasMetadata, MarkSeen and Register, so any later change to it
		/// would show in all later registrations.
		/// </summary>
		static Dictionary<string, string> _metadata;
		/// <summary>
		/// The null test comes first so the table exists before HasMetadata sees it. The seen check
		/// then decides only whether MarkSeen runs, because this type registers no other metadata
		/// classes.
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// lazy-load the metadata
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				// Runs only while _metadata is null, that is, on the first call in the process;
				// later calls reuse the filled dictionary even for a different context.
				FillMetadata(_metadata);
			}
			// if this type has already been seen return otherwise mark it as seen
			if (context.HasMetadata(_metadata)) {
				// Leaves MarkSeen uncalled for a context that already reports this dictionary; the
				// caller, Register, still goes on to call context.Register.
				return;
			}
			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Writes one entry per property through the indexer, so a repeated key overwrites the
		/// earlier value instead of throwing. Keys are PascalCase property names and values are
		/// descriptor strings such as "Boolean", "String", "Brush" or "Number:int".
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__marshalByValue"] = "Boolean";
			metadata["StyleKey"] = "String";
			// Numeric entries carry a second part after the colon: counts, sizes, paddings and
			// border widths use int, while positions, opacities and the status values use double.
			metadata["DataRow"] = "Number:int";
			metadata["IsPositionDirty"] = "Boolean";
			metadata["IsSizeDirty"] = "Boolean";
			metadata["IsContentDirty"] = "Boolean";
			metadata["IsBorderDirty"] = "Boolean";
			metadata["IsLayerDirty"] = "Boolean";
			metadata["IsStateDirty"] = "Boolean";
			metadata["IsDataDirty"] = "Boolean";
			metadata["IsPlaceholdContentNeeded"] = "Boolean";
			// Unlike the enum-like entries below, this ExportedType value carries no further
			// colon-separated parts.
			metadata["ActionManager"] = "ExportedType";   // note: ExportedType
			metadata["IsHitTestVisible"] = "Boolean";
			metadata["IsRowPinned"] = "Boolean";
			metadata["IsRowSticky"] = "Boolean";
			metadata["IsLastStickyRow"] = "Boolean";
			metadata["IsFilterRow"] = "Boolean";
			metadata["Indent"] = "Number:int";
			// DataRef entries keep the property's Ref suffix in the key, while the parenthesised
			// prefix pairs w and wf with RowItem, the name without that suffix.
			metadata["RowItemRef"] = "(w:RowItem,wf:RowItem)DataRef";
			metadata["X"] = "Number:double";
			metadata["Y"] = "Number:double";
			// SnappedX and SnappedY are int while X and Y above are double, so the two pairs carry
			// different descriptors.
			metadata["SnappedX"] = "Number:int";
			metadata["SnappedY"] = "Number:int";
			metadata["EditOpacity"] = "Number:double";
			metadata["ContentOpacity"] = "Number:double";
			metadata["ActualContentOpacity"] = "Number:double";
			metadata["Opacity"] = "Number:double";
			metadata["ActualOpacity"] = "Number:double";
			metadata["Height"] = "Number:int";
			metadata["Width"] = "Number:int";
			metadata["IsSelected"] = "Boolean";
			metadata["SelectedStatus"] = "Number:double";
			metadata["ActivationStatus"] = "Number:double";
			metadata["HoverStatus"] = "Number:double";
			metadata["IsHoverable"] = "Boolean";
			// Enum-like entries come in pairs. The value names the type as "ExportedType:string:"
			// plus a type name, and a companion key with an "@names" suffix lists the member names
			// separated by semicolons, here five from Left to Auto. A new member has to be added
			// to the companion string as well.
			metadata["HorizontalAlignment"] = "ExportedType:string:CellContentHorizontalAlignment";   // note: ExportedType
			metadata["HorizontalAlignment@names"] = "Left;Center;Right;Stretch;Auto";
			metadata["VerticalAlignment"] = "ExportedType:string:CellContentVerticalAlignment";   // note: ExportedType
			metadata["VerticalAlignment@names"] = "Top;Center;Bottom;Stretch;Auto";
			metadata["Background"] = "Brush";
			metadata["Border"] = "Brush";
			metadata["ActualBackground"] = "Brush";
			metadata["ActualBorder"] = "Brush";
			metadata["ActivationBorder"] = "Brush";
			metadata["ErrorBorder"] = "Brush";
			metadata["SelectedBackground"] = "Brush";
			metadata["HoverBackground"] = "Brush";
			metadata["HoverTextColor"] = "Brush";
			metadata["SortIndicatorColor"] = "Brush";
			metadata["StickyRowBackground"] = "Brush";
			metadata["PinnedRowBackground"] = "Brush";
			metadata["LastStickyRowBackground"] = "Brush";
			metadata["FilterRowBackground"] = "Brush";
			metadata["PinnedRowOpacity"] = "Number:double";
			metadata["OriginalValueRef"] = "(w:OriginalValue,wf:OriginalValue)DataRef";
			metadata["RenderValue"] = "String";
			metadata["TextColor"] = "Brush";
			metadata["ActualTextColor"] = "Brush";
			metadata["DeletedTextColor"] = "Brush";
			// Font entries hold a parenthesised, comma-separated list of items. Each item is a
			// prefix, a colon and a member name, optionally followed by a slash and a transform
			// name. Here four items precede the String type, and the web item points at font
			// rather than FontFamily.
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:font/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:font/FontSizeTransform)Number:double";
			// The xam and wf items for FontStyle and FontWeight point at FontFamily with a style
			// or weight transform, not at a member of their own name.
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:font/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:font/FontWeightTransform)String";
			metadata["ActualFontFamily"] = "(w:ActualFontFamily/FontFamilyTransform,xam:ActualFontFamily,wf:ActualFontFamily,web:actualFont/FontFamilyTransform)String";
			metadata["ActualFontSize"] = "(w:ActualFontSize,xam:ActualFontSize,wf:ActualFontSize,web:actualFont/FontSizeTransform)Number:double";
			metadata["ActualFontStyle"] = "(w:ActualFontStyle/FontStyleTransform,xam:ActualFontFamily/FontStyleTransform,wf:ActualFontFamily/FontStyleTransform,web:actualFont/FontStyleTransform)String";
			metadata["ActualFontWeight"] = "(w:ActualFontWeight/FontWeightTransform,xam:ActualFontFamily/FontWeightTransform,wf:ActualFontFamily/FontWeightTransform,web:actualFont/FontWeightTransform)String";
			metadata["LineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";   // note: ExportedType
			metadata["LineBreakMode@names"] = "Ellipsis;NoWrap;WordWrap;CharacterWrap";
			metadata["VirtualizationPercentage"] = "Number:double";
			metadata["PaddingLeft"] = "Number:int";
			metadata["PaddingTop"] = "Number:int";
			metadata["PaddingRight"] = "Number:int";
			metadata["PaddingBottom"] = "Number:int";
			metadata["ActualPaddingLeft"] = "Number:int";
			metadata["ActualPaddingTop"] = "Number:int";
			metadata["ActualPaddingRight"] = "Number:int";
			metadata["ActualPaddingBottom"] = "Number:int";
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
			metadata["ActualBorderLeftWidth"] = "Number:int";
			metadata["ActualBorderTopWidth"] = "Number:int";
			metadata["ActualBorderRightWidth"] = "Number:int";
			metadata["ActualBorderBottomWidth"] = "Number:int";
			metadata["SortDirection"] = "ExportedType:string:ColumnSortDirection";   // note: ExportedType
			// SortDirection and Pinned follow the same pair pattern, each with three names that
			// begin with None.
			metadata["SortDirection@names"] = "None;Ascending;Descending";
			metadata["IsExpanded"] = "Boolean";
			metadata["IsCollapsable"] = "Boolean";
			metadata["Pinned"] = "ExportedType:string:PinnedPositions";   // note: ExportedType
			metadata["Pinned@names"] = "None;Left;Right";
			// The Edit font entries repeat the pattern of the FontFamily group above, with
			// editFont as the web member.
			metadata["EditFontFamily"] = "(w:EditFontFamily/FontFamilyTransform,xam:EditFontFamily,wf:EditFontFamily,web:editFont/FontFamilyTransform)String";
			metadata["EditFontSize"] = "(w:EditFontSize,xam:EditFontSize,wf:EditFontSize,web:editFont/FontSizeTransform)Number:double";
			metadata["EditFontStyle"] = "(w:EditFontStyle/FontStyleTransform,xam:EditFontFamily/FontStyleTransform,wf:EditFontFamily/FontStyleTransform,web:editFont/FontStyleTransform)String";
			metadata["EditFontWeight"] = "(w:EditFontWeight/FontWeightTransform,xam:EditFontFamily/FontWeightTransform,wf:EditFontFamily/FontWeightTransform,web:editFont/FontWeightTransform)String";
			metadata["IsEdited"] = "Boolean";
			metadata["IsDeleted"] = "Boolean";
			metadata["EditError"] = "String";
			metadata["IsInEditMode"] = "Boolean";
			metadata["EditID"] = "Number:int";
		}

		/// <summary>
		/// Can be called more than once: the table is filled only on the first call, but
		/// context.Register runs on every call with the same dictionary.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The name passed here is what ties this table to "CellInfo"; the dictionary itself
			// holds no type name.
			context.Register("CellInfo", _metadata);
		}
	}
}
