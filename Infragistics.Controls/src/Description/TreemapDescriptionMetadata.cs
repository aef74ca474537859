/*
 * Builds one static table that maps each treemap property name to a type string, and hands it to a
 * TypeDescriptionContext under the name "Treemap" together with a factory for TreemapDescription.
 * Register is the entry point. It calls EnsureMetadata, which fills the table on first use through
 * FillMetadata, with RegisterOtherMetadata as its last step. On a context where HasMetadata does
 * not return true, EnsureMetadata then calls MarkSeen and registers the two treemap event-args
 * metadata types. The dictionary is built once and the same instance is reused for every context
 * it is given to.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;



public class TreemapDescriptionMetadata
{
	/// <summary>
	/// Created lazily by EnsureMetadata, so it stays null until the first Register call. After that
	/// it holds the same filled dictionary for every later call.
	/// </summary>
	private static Dictionary<string, string> _metadata;

	/// <summary>
	/// Adds the entries that are not plain property rows: _qualifiedName holds a type string, and
	/// Width, Height and Background each carry a prefixed alias list. It runs as the last step of
	/// FillMetadata, so any key it sets would replace an earlier assignment of that key.
	/// </summary>
	private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
	{
metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamTreemap";
// In these strings the parenthesised part is a comma-separated list of prefix:Name entries, each
// optionally followed by /Transform, and the text after the closing parenthesis is the type; here
// Width becomes String with DimensionTransform under both listed prefixes.
metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
	}

	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		// The table is filled only once; later calls reuse the dictionary without running
		// FillMetadata again.
		if (_metadata == null)
		{
            _metadata = new Dictionary<string, string>();
			FillMetadata(_metadata);
		}

		// The early return skips MarkSeen and the two event-args registrations below, so they are
		// not repeated on a context that already reports this dictionary; Register still makes its
		// own two calls afterwards.
		if (context.HasMetadata(_metadata))
		{
			return;
		}
		context.MarkSeen(_metadata);

		// Reaching the styling and pointer event-args Register methods from here means a caller of
		// TreemapDescriptionMetadata.Register also registers those types without calling them
		// itself.
		TreemapNodeStylingEventArgsDescriptionMetadata.Register(context);
		TreemapNodePointerEventArgsDescriptionMetadata.Register(context);

	}

	/// <summary>
	/// Writes every treemap key into the given dictionary, with values such as "String",
	/// "Number:double", "Brush" or "ExportedType:string:EnumName". Being internal, it can be called
	/// from other classes in the assembly.
	/// </summary>
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
	metadata["ValueMemberPath"] = "String";
	metadata["RootTitle"] = "String";
	metadata["BreadcrumbSequence"] = "String";
	metadata["ParentIdMemberPath"] = "String";
	metadata["LabelMemberPath"] = "String";
	metadata["CustomValueMemberPath"] = "String";
	metadata["IdMemberPath"] = "String";
	// DataRef entries name the data-source property for each prefix, and the text after :: gives
	// the value type, which is object here.
	metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,j:dataSource,wf:ItemsSource)DataRef::object";
	metadata["HighlightedDataSourceRef"] = "(w:HighlightedItemsSource,xam:HighlightedItemsSource,j:highlightedDataSource,wf:HighlightedItemsSource)DataRef::object";
	metadata["HighlightedValueMemberPath"] = "String";
	metadata["HighlightedValueOpacity"] = "Number:double";
	metadata["HighlightedValuesDisplayMode"] = "ExportedType:string:TreemapHighlightedValueDisplayMode";
	// A key with the @names suffix lists, separated by semicolons, the member names for the
	// ExportedType entry of the same base key; HighlightedValuesDisplayMode therefore has Auto,
	// Overlay and Hidden.
	metadata["HighlightedValuesDisplayMode@names"] = "Auto;Overlay;Hidden";
	metadata["FillBrushes"] = "BrushCollection:string";
	// The colon-separated segments name TreemapNodeStyleMapping, then
	// TreemapNodeStyleMappingCollection, then TreemapNodeStyleMapping again;
	// TreemapNodeStyleMappingDescriptionMetadata registers its description under that same element
	// name.
	metadata["StyleMappings"] = "Collection:TreemapNodeStyleMapping:TreemapNodeStyleMappingCollection:TreemapNodeStyleMapping";
	metadata["FillScaleMode"] = "ExportedType:string:TreemapFillScaleMode";
	metadata["FillScaleMode@names"] = "Sum;GlobalSum;Value;GlobalValue";
	metadata["IsFillScaleLogarithmic"] = "Boolean";
	metadata["FillScaleLogarithmBase"] = "Number:int";
	metadata["FillScaleMinimumValue"] = "Number:double";
	metadata["FillScaleMaximumValue"] = "Number:double";
	metadata["LabelVerticalFitMode"] = "ExportedType:string:TreemapLabelVerticalFitMode";
	metadata["LabelVerticalFitMode@names"] = "Auto;Show;Hide";
	metadata["LabelHorizontalFitMode"] = "ExportedType:string:TreemapLabelHorizontalFitMode";
	metadata["LabelHorizontalFitMode@names"] = "Auto;Ellipsis;Hide";
	metadata["OverlayHeaderHoverBackground"] = "Brush";
	metadata["HeaderHoverBackground"] = "Brush";
	metadata["HeaderBackground"] = "Brush";
	metadata["OverlayHeaderBackground"] = "Brush";
	metadata["HeaderTextColor"] = "Brush";
	metadata["HeaderDarkTextColor"] = "Brush";
	metadata["TextColor"] = "Brush";
	metadata["DarkTextColor"] = "Brush";
	metadata["HeaderHoverTextColor"] = "Brush";
	metadata["HeaderHoverDarkTextColor"] = "Brush";
	metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
	metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
	// Under the xam and wf prefixes, FontStyle and FontWeight point at FontFamily with a style or
	// weight transform rather than at a property of their own name; the web prefix sends all four
	// font keys into textStyle.
	metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
	metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
	metadata["HeaderFontFamily"] = "(w:HeaderFontFamily/FontFamilyTransform,xam:HeaderFontFamily,wf:HeaderFontFamily,web:headerTextStyle/FontFamilyTransform)String";
	metadata["HeaderFontSize"] = "(w:HeaderFontSize,xam:HeaderFontSize,wf:HeaderFontSize,web:headerTextStyle/FontSizeTransform)Number:double";
	metadata["HeaderFontStyle"] = "(w:HeaderFontStyle/FontStyleTransform,xam:HeaderFontFamily/FontStyleTransform,wf:HeaderFontFamily/FontStyleTransform,web:headerTextStyle/FontStyleTransform)String";
	metadata["HeaderFontWeight"] = "(w:HeaderFontWeight/FontWeightTransform,xam:HeaderFontFamily/FontWeightTransform,wf:HeaderFontFamily/FontWeightTransform,web:headerTextStyle/FontWeightTransform)String";
	metadata["HeaderDisplayMode"] = "ExportedType:string:TreemapHeaderDisplayMode";
	metadata["HeaderDisplayMode@names"] = "Auto;Header;Overlay";
	metadata["HeaderLabelLeftMargin"] = "Number:double";
	metadata["HeaderLabelTopMargin"] = "Number:double";
	metadata["HeaderLabelRightMargin"] = "Number:double";
	metadata["HeaderLabelBottomMargin"] = "Number:double";
	metadata["OverlayHeaderLabelLeftMargin"] = "Number:double";
	metadata["OverlayHeaderLabelTopMargin"] = "Number:double";
	metadata["OverlayHeaderLabelRightMargin"] = "Number:double";
	metadata["OverlayHeaderLabelBottomMargin"] = "Number:double";
	metadata["LabelLeftMargin"] = "Number:double";
	metadata["LabelTopMargin"] = "Number:double";
	metadata["LabelRightMargin"] = "Number:double";
	metadata["LabelBottomMargin"] = "Number:double";
	metadata["ParentNodeLeftMargin"] = "Number:double";
	metadata["ParentNodeTopMargin"] = "Number:double";
	metadata["ParentNodeRightMargin"] = "Number:double";
	metadata["ParentNodeBottomMargin"] = "Number:double";
	metadata["ParentNodeLeftPadding"] = "Number:double";
	metadata["ParentNodeTopPadding"] = "Number:double";
	metadata["ParentNodeRightPadding"] = "Number:double";
	metadata["ParentNodeBottomPadding"] = "Number:double";
	metadata["LabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
	metadata["LabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
	metadata["LabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
	metadata["LabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
	metadata["HeaderHeight"] = "Number:double";
	metadata["Outline"] = "Brush";
	metadata["StrokeThickness"] = "Number:double";
	metadata["NodeOpacity"] = "Number:double";
	metadata["LayoutOrientation"] = "ExportedType:string:TreemapOrientation";
	metadata["LayoutOrientation@names"] = "Horizontal;Vertical";
	metadata["LayoutType"] = "ExportedType:string:TreemapLayoutType";
	metadata["LayoutType@names"] = "Squarified;SliceAndDice;Stripped";
	metadata["MinimumDisplaySize"] = "Number:double";
	metadata["TransitionDuration"] = "Number:int";
	metadata["PixelScalingRatio"] = "Number:double";
	metadata["ActualPixelScalingRatio"] = "Number:double";
	metadata["InteractionPixelScalingRatio"] = "Number:double";
	metadata["ActualInteractionPixelScalingRatio"] = "Number:double";
	metadata["HighlightingTransitionDuration"] = "Number:int";
	metadata["HighlightingMode"] = "ExportedType:string:TreemapHighlightingMode";
	metadata["HighlightingMode@names"] = "Auto;None;Brighten;FadeOthers";
	// ActualHighlightingMode uses the same enum type and the same @names list as HighlightingMode.
	metadata["ActualHighlightingMode"] = "ExportedType:string:TreemapHighlightingMode";
	metadata["ActualHighlightingMode@names"] = "Auto;None;Brighten;FadeOthers";
	metadata["HighlightingFadeOpacity"] = "Number:double";
	metadata["FocusItemRef"] = "(w:FocusItem,wf:FocusItem)DataRef";
	// EventRef entries carry the client event name after ::, so NodeStylingRef maps to
	// nodeStyling.
	metadata["NodeStylingRef"] = "EventRef::nodeStyling";
	metadata["NodeRenderStylingRef"] = "EventRef::nodeRenderStyling";
	metadata["NodePointerOverRef"] = "EventRef::nodePointerOver";
	metadata["NodePointerEnterRef"] = "EventRef::nodePointerEnter";
	metadata["NodePointerLeaveRef"] = "EventRef::nodePointerLeave";
	metadata["NodePointerPressedRef"] = "EventRef::nodePointerPressed";
	metadata["NodePointerReleasedRef"] = "EventRef::nodePointerReleased";
		// Called last, so its entries are added after every property row above.
		RegisterOtherMetadata(metadata);
	}

	/// <summary>
	/// EnsureMetadata must run first, so that _metadata is non-null before it is passed to
	/// context.Register.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
        // These two calls run on every Register, even when EnsureMetadata returned early for this
        // context. The factory creates a new TreemapDescription each time it is invoked.
        context.RegisterDescriptionConstructor("Treemap", () => { return new TreemapDescription(); });
        context.Register("Treemap", _metadata);
	}
}

}
