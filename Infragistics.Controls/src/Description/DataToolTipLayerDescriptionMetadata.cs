/*
 * Builds, on first use, one shared table that maps each DataToolTipLayer property name to a text
 * descriptor of its type. It then registers that table, together with a factory for
 * DataToolTipLayerDescription, with a TypeDescriptionContext under the name "DataToolTipLayer".
 * Register drives the flow. EnsureMetadata fills the static dictionary through FillMetadata and
 * lets the context record that it has seen it. FillMetadata starts from the
 * AnnotationLayerDescriptionMetadata entries and then adds or overwrites this layer's own keys.
 * Every later Register call hands that same dictionary instance to its context.
 */
using System;
using System.Collections.Generic;


#nullable disable


namespace Infragistics.Controls.Description
{
	/// <summary>
	/// The type description metadata for DataToolTipLayer.
	/// </summary>
	
	public class DataToolTipLayerDescriptionMetadata
	{
        /// <summary>
        /// Null until the first EnsureMetadata call; after that it keeps the one filled dictionary
        /// that every Register call passes to its context.
        /// </summary>
        private static Dictionary<string,string> _metadata;
        
        /// <summary>
        /// Fills _metadata if needed, then lets the context record it. Register calls this before
        /// context.Register, because until this runs _metadata may still be null.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null check means FillMetadata runs only once; later calls reuse the filled
            // dictionary as it is.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // The check is made against this dictionary instance, so a context that reports having
            // it returns here without calling MarkSeen again.
            if (context.HasMetadata(_metadata))
                return;

            // Reached only when HasMetadata returned false for this dictionary, so MarkSeen is
            // called only for a context that has not reported having it.
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// Writes each descriptor by indexer assignment, so a key already present is overwritten
        /// rather than throwing. Being internal, it can be called from other types in the assembly,
        /// the same way this method calls AnnotationLayerDescriptionMetadata.FillMetadata.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Runs first so the inherited entries are in place. Any of them that share a key with
            // the lines below are replaced by the value written here, so moving this call to the
            // end would change which value wins.
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            // A value starting with a parenthesized list holds tag:target pairs ahead of the type.
            // Here the w and wf tags both name TargetAxis, and the type after the closing
            // parenthesis is DataRef::object.
            metadata["TargetAxisRef"] = "(w:TargetAxis,wf:TargetAxis)DataRef::object";
            // Plain descriptors are just a type word such as Boolean, String or Brush, with no tag
            // list in front.
            metadata["UseInterpolation"] = "Boolean";
            // An ExportedType:string:Name descriptor marks a property carried as a string of the
            // named exported type. Each one is paired with a Key@names entry listing the allowed
            // names.
            metadata["GroupingMode"] = "ExportedType:string:DataToolTipLayerGroupingMode";
            // A semicolon-separated list of three names (Auto, Grouped, Individual), stored in the
            // order written.
            metadata["GroupingMode@names"] = "Auto;Grouped;Individual";
            // Each Actual... key repeats the type and name list of its plain counterpart, so a
            // change to one list needs the same change in its pair.
            metadata["ActualGroupingMode"] = "ExportedType:string:DataToolTipLayerGroupingMode";
            metadata["ActualGroupingMode@names"] = "Auto;Grouped;Individual";
            // Number descriptors carry a numeric subtype after the colon: double here, and int for
            // the two fraction-digit keys further down.
            metadata["PositionOffsetX"] = "Number:double";
            metadata["PositionOffsetY"] = "Number:double";
            metadata["DefaultPositionOffsetX"] = "Number:double";
            metadata["DefaultPositionOffsetY"] = "Number:double";
            metadata["GroupedPositionModeX"] = "ExportedType:string:DataTooltipGroupedPositionX";
            // Sixteen names: Auto, then five groups (Snap, LeftEdgeSnap, RightEdgeSnap, Track,
            // Pin), each ending in Left, Right and Middle. The Y lists below follow the same shape
            // with Top, Bottom and Middle.
            metadata["GroupedPositionModeX@names"] = "Auto;SnapLeft;SnapRight;SnapMiddle;LeftEdgeSnapLeft;LeftEdgeSnapRight;LeftEdgeSnapMiddle;RightEdgeSnapLeft;RightEdgeSnapRight;RightEdgeSnapMiddle;TrackLeft;TrackRight;TrackMiddle;PinLeft;PinRight;PinMiddle";
            metadata["ActualGroupedPositionModeX"] = "ExportedType:string:DataTooltipGroupedPositionX";
            metadata["ActualGroupedPositionModeX@names"] = "Auto;SnapLeft;SnapRight;SnapMiddle;LeftEdgeSnapLeft;LeftEdgeSnapRight;LeftEdgeSnapMiddle;RightEdgeSnapLeft;RightEdgeSnapRight;RightEdgeSnapMiddle;TrackLeft;TrackRight;TrackMiddle;PinLeft;PinRight;PinMiddle";
            metadata["GroupedPositionModeY"] = "ExportedType:string:DataTooltipGroupedPositionY";
            metadata["GroupedPositionModeY@names"] = "Auto;SnapTop;SnapBottom;SnapMiddle;TopEdgeSnapTop;TopEdgeSnapBottom;TopEdgeSnapMiddle;BottomEdgeSnapTop;BottomEdgeSnapBottom;BottomEdgeSnapMiddle;TrackTop;TrackBottom;TrackMiddle;PinTop;PinBottom;PinMiddle";
            metadata["ActualGroupedPositionModeY"] = "ExportedType:string:DataTooltipGroupedPositionY";
            metadata["ActualGroupedPositionModeY@names"] = "Auto;SnapTop;SnapBottom;SnapMiddle;TopEdgeSnapTop;TopEdgeSnapBottom;TopEdgeSnapMiddle;BottomEdgeSnapTop;BottomEdgeSnapBottom;BottomEdgeSnapMiddle;TrackTop;TrackBottom;TrackMiddle;PinTop;PinBottom;PinMiddle";
            metadata["ShouldUpdateWhenSeriesDataChanges"] = "Boolean";
            // Array:string marks a property holding a list of strings. It is used for the four
            // series and column include/exclude keys.
            metadata["IncludedSeries"] = "Array:string";
            metadata["ExcludedSeries"] = "Array:string";
            metadata["IncludedColumns"] = "Array:string";
            metadata["ExcludedColumns"] = "Array:string";
            metadata["ValueFormatAbbreviation"] = "ExportedType:string:DataAbbreviationMode";
            // Ten names, Auto through Quadrillion, followed by Unset and None.
            metadata["ValueFormatAbbreviation@names"] = "Auto;Independent;Shared;Kilo;Million;Billion;Trillion;Quadrillion;Unset;None";
            // Number:int here and on the next line, while the other numeric keys in this table are
            // Number:double.
            metadata["ValueFormatMaxFractions"] = "Number:int";
            metadata["ValueFormatMinFractions"] = "Number:int";
            metadata["ValueFormatMode"] = "ExportedType:string:DataLegendValueMode";
            metadata["ValueFormatMode@names"] = "Auto;Decimal;Currency";
            metadata["ValueFormatCulture"] = "String";
            metadata["ValueFormatUseGrouping"] = "Boolean";
            metadata["ValueFormatString"] = "String";
            // A Collection descriptor gives the element type, the collection type and the element
            // type again, separated by colons.
            metadata["ValueFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // An @mustSetInCode key holds a semicolon list of platform names attached to the
            // collection property above. The same five names appear again for
            // HeaderFormatSpecifiers.
            metadata["ValueFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            // Margin sides map per tag. The w target is a member path into one margin value
            // (ValueRowMargin.Bottom), while the wf target is a flat name (ValueRowMarginBottom).
            // Every four-sided margin group below follows this pattern.
            metadata["ValueRowMarginBottom"] = "(w:ValueRowMargin.Bottom,wf:ValueRowMarginBottom)Number:double";
            metadata["ValueRowMarginLeft"] = "(w:ValueRowMargin.Left,wf:ValueRowMarginLeft)Number:double";
            metadata["ValueRowMarginRight"] = "(w:ValueRowMargin.Right,wf:ValueRowMarginRight)Number:double";
            metadata["ValueRowMarginTop"] = "(w:ValueRowMargin.Top,wf:ValueRowMarginTop)Number:double";
            metadata["ValueRowVisible"] = "Boolean";
            metadata["ValueTextWhenMissingData"] = "String";
            metadata["ValueTextUseSeriesColors"] = "Boolean";
            metadata["ValueTextMarginBottom"] = "(w:ValueTextMargin.Bottom,wf:ValueTextMarginBottom)Number:double";
            metadata["ValueTextMarginLeft"] = "(w:ValueTextMargin.Left,wf:ValueTextMarginLeft)Number:double";
            metadata["ValueTextMarginRight"] = "(w:ValueTextMargin.Right,wf:ValueTextMarginRight)Number:double";
            metadata["ValueTextMarginTop"] = "(w:ValueTextMargin.Top,wf:ValueTextMarginTop)Number:double";
            // Brush is the descriptor used for every ...TextColor key in this table.
            metadata["ValueTextColor"] = "Brush";
            // Font entries list four tags. A /Name suffix after a target names a transform for
            // that tag. The web target is a shared style member (valueTextStyle) rather than a
            // property of its own.
            metadata["ValueTextFontFamily"] = "(w:ValueTextFontFamily/FontFamilyTransform,xam:ValueTextFontFamily,wf:ValueTextFontFamily,web:valueTextStyle/FontFamilyTransform)String";
            metadata["ValueTextFontSize"] = "(w:ValueTextFontSize,xam:ValueTextFontSize,wf:ValueTextFontSize,web:valueTextStyle/FontSizeTransform)Number:double";
            // For FontStyle and FontWeight, the xam and wf targets point at the ...FontFamily
            // member with a transform, while w points at the property's own member. The same split
            // repeats in each text group below.
            metadata["ValueTextFontStyle"] = "(w:ValueTextFontStyle/FontStyleTransform,xam:ValueTextFontFamily/FontStyleTransform,wf:ValueTextFontFamily/FontStyleTransform,web:valueTextStyle/FontStyleTransform)String";
            metadata["ValueTextFontWeight"] = "(w:ValueTextFontWeight/FontWeightTransform,xam:ValueTextFontFamily/FontWeightTransform,wf:ValueTextFontFamily/FontWeightTransform,web:valueTextStyle/FontWeightTransform)String";
            // The Header, Group, Summary, Units, Title and Label groups below reuse parts of the
            // Value group's layout: text, color, margin sides and the four font keys, each with
            // its own tag targets.
            metadata["HeaderFormatString"] = "String";
            metadata["HeaderFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["HeaderFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["HeaderFormatCulture"] = "String";
            metadata["HeaderFormatDate"] = "ExportedType:string:DataLegendHeaderDateMode";
            // HeaderFormatDate and HeaderFormatTime share the same six names but name different
            // exported types.
            metadata["HeaderFormatDate@names"] = "Auto;ShortStyle;LongStyle;MediumStyle;FullStyle;None";
            metadata["HeaderFormatTime"] = "ExportedType:string:DataLegendHeaderTimeMode";
            metadata["HeaderFormatTime@names"] = "Auto;ShortStyle;LongStyle;MediumStyle;FullStyle;None";
            metadata["HeaderText"] = "String";
            metadata["HeaderTextColor"] = "Brush";
            metadata["HeaderTextMarginBottom"] = "(w:HeaderTextMargin.Bottom,wf:HeaderTextMarginBottom)Number:double";
            metadata["HeaderTextMarginLeft"] = "(w:HeaderTextMargin.Left,wf:HeaderTextMarginLeft)Number:double";
            metadata["HeaderTextMarginRight"] = "(w:HeaderTextMargin.Right,wf:HeaderTextMarginRight)Number:double";
            metadata["HeaderTextMarginTop"] = "(w:HeaderTextMargin.Top,wf:HeaderTextMarginTop)Number:double";
            metadata["HeaderRowMarginBottom"] = "(w:HeaderRowMargin.Bottom,wf:HeaderRowMarginBottom)Number:double";
            metadata["HeaderRowMarginLeft"] = "(w:HeaderRowMargin.Left,wf:HeaderRowMarginLeft)Number:double";
            metadata["HeaderRowMarginRight"] = "(w:HeaderRowMargin.Right,wf:HeaderRowMarginRight)Number:double";
            metadata["HeaderRowMarginTop"] = "(w:HeaderRowMargin.Top,wf:HeaderRowMarginTop)Number:double";
            metadata["HeaderRowVisible"] = "Boolean";
            metadata["HeaderTextFontFamily"] = "(w:HeaderTextFontFamily/FontFamilyTransform,xam:HeaderTextFontFamily,wf:HeaderTextFontFamily,web:headerTextStyle/FontFamilyTransform)String";
            metadata["HeaderTextFontSize"] = "(w:HeaderTextFontSize,xam:HeaderTextFontSize,wf:HeaderTextFontSize,web:headerTextStyle/FontSizeTransform)Number:double";
            metadata["HeaderTextFontStyle"] = "(w:HeaderTextFontStyle/FontStyleTransform,xam:HeaderTextFontFamily/FontStyleTransform,wf:HeaderTextFontFamily/FontStyleTransform,web:headerTextStyle/FontStyleTransform)String";
            metadata["HeaderTextFontWeight"] = "(w:HeaderTextFontWeight/FontWeightTransform,xam:HeaderTextFontFamily/FontWeightTransform,wf:HeaderTextFontFamily/FontWeightTransform,web:headerTextStyle/FontWeightTransform)String";
            metadata["GroupRowVisible"] = "Boolean";
            metadata["GroupTextColor"] = "Brush";
            metadata["GroupTextMarginBottom"] = "(w:GroupTextMargin.Bottom,wf:GroupTextMarginBottom)Number:double";
            metadata["GroupTextMarginLeft"] = "(w:GroupTextMargin.Left,wf:GroupTextMarginLeft)Number:double";
            metadata["GroupTextMarginRight"] = "(w:GroupTextMargin.Right,wf:GroupTextMarginRight)Number:double";
            metadata["GroupTextMarginTop"] = "(w:GroupTextMargin.Top,wf:GroupTextMarginTop)Number:double";
            metadata["GroupRowMarginBottom"] = "(w:GroupRowMargin.Bottom,wf:GroupRowMarginBottom)Number:double";
            metadata["GroupRowMarginLeft"] = "(w:GroupRowMargin.Left,wf:GroupRowMarginLeft)Number:double";
            metadata["GroupRowMarginRight"] = "(w:GroupRowMargin.Right,wf:GroupRowMarginRight)Number:double";
            metadata["GroupRowMarginTop"] = "(w:GroupRowMargin.Top,wf:GroupRowMarginTop)Number:double";
            metadata["GroupTextFontFamily"] = "(w:GroupTextFontFamily/FontFamilyTransform,xam:GroupTextFontFamily,wf:GroupTextFontFamily,web:groupTextStyle/FontFamilyTransform)String";
            metadata["GroupTextFontSize"] = "(w:GroupTextFontSize,xam:GroupTextFontSize,wf:GroupTextFontSize,web:groupTextStyle/FontSizeTransform)Number:double";
            metadata["GroupTextFontStyle"] = "(w:GroupTextFontStyle/FontStyleTransform,xam:GroupTextFontFamily/FontStyleTransform,wf:GroupTextFontFamily/FontStyleTransform,web:groupTextStyle/FontStyleTransform)String";
            metadata["GroupTextFontWeight"] = "(w:GroupTextFontWeight/FontWeightTransform,xam:GroupTextFontFamily/FontWeightTransform,wf:GroupTextFontFamily/FontWeightTransform,web:groupTextStyle/FontWeightTransform)String";
            // In the Summary entries, only SummaryTitleText has text-margin keys, plus the
            // SummaryRowMargin sides. The value, label and units texts have color and font keys,
            // and label and units also have a text key.
            metadata["SummaryTitleTextColor"] = "Brush";
            metadata["SummaryTitleTextFontFamily"] = "(w:SummaryTitleTextFontFamily/FontFamilyTransform,xam:SummaryTitleTextFontFamily,wf:SummaryTitleTextFontFamily,web:summaryTitleTextStyle/FontFamilyTransform)String";
            metadata["SummaryTitleTextFontSize"] = "(w:SummaryTitleTextFontSize,xam:SummaryTitleTextFontSize,wf:SummaryTitleTextFontSize,web:summaryTitleTextStyle/FontSizeTransform)Number:double";
            metadata["SummaryTitleTextFontStyle"] = "(w:SummaryTitleTextFontStyle/FontStyleTransform,xam:SummaryTitleTextFontFamily/FontStyleTransform,wf:SummaryTitleTextFontFamily/FontStyleTransform,web:summaryTitleTextStyle/FontStyleTransform)String";
            metadata["SummaryTitleTextFontWeight"] = "(w:SummaryTitleTextFontWeight/FontWeightTransform,xam:SummaryTitleTextFontFamily/FontWeightTransform,wf:SummaryTitleTextFontFamily/FontWeightTransform,web:summaryTitleTextStyle/FontWeightTransform)String";
            metadata["SummaryType"] = "ExportedType:string:DataLegendSummaryType";
            // Six names: Auto, Total, Average, Min, Max, None.
            metadata["SummaryType@names"] = "Auto;Total;Average;Min;Max;None";
            metadata["SummaryTitleText"] = "String";
            metadata["SummaryTitleTextMarginBottom"] = "(w:SummaryTitleTextMargin.Bottom,wf:SummaryTitleTextMarginBottom)Number:double";
            metadata["SummaryTitleTextMarginLeft"] = "(w:SummaryTitleTextMargin.Left,wf:SummaryTitleTextMarginLeft)Number:double";
            metadata["SummaryTitleTextMarginRight"] = "(w:SummaryTitleTextMargin.Right,wf:SummaryTitleTextMarginRight)Number:double";
            metadata["SummaryTitleTextMarginTop"] = "(w:SummaryTitleTextMargin.Top,wf:SummaryTitleTextMarginTop)Number:double";
            metadata["SummaryRowMarginBottom"] = "(w:SummaryRowMargin.Bottom,wf:SummaryRowMarginBottom)Number:double";
            metadata["SummaryRowMarginLeft"] = "(w:SummaryRowMargin.Left,wf:SummaryRowMarginLeft)Number:double";
            metadata["SummaryRowMarginRight"] = "(w:SummaryRowMargin.Right,wf:SummaryRowMarginRight)Number:double";
            metadata["SummaryRowMarginTop"] = "(w:SummaryRowMargin.Top,wf:SummaryRowMarginTop)Number:double";
            metadata["SummaryValueTextColor"] = "Brush";
            metadata["SummaryValueTextFontFamily"] = "(w:SummaryValueTextFontFamily/FontFamilyTransform,xam:SummaryValueTextFontFamily,wf:SummaryValueTextFontFamily,web:summaryValueTextStyle/FontFamilyTransform)String";
            metadata["SummaryValueTextFontSize"] = "(w:SummaryValueTextFontSize,xam:SummaryValueTextFontSize,wf:SummaryValueTextFontSize,web:summaryValueTextStyle/FontSizeTransform)Number:double";
            metadata["SummaryValueTextFontStyle"] = "(w:SummaryValueTextFontStyle/FontStyleTransform,xam:SummaryValueTextFontFamily/FontStyleTransform,wf:SummaryValueTextFontFamily/FontStyleTransform,web:summaryValueTextStyle/FontStyleTransform)String";
            metadata["SummaryValueTextFontWeight"] = "(w:SummaryValueTextFontWeight/FontWeightTransform,xam:SummaryValueTextFontFamily/FontWeightTransform,wf:SummaryValueTextFontFamily/FontWeightTransform,web:summaryValueTextStyle/FontWeightTransform)String";
            metadata["SummaryLabelText"] = "String";
            metadata["SummaryLabelTextColor"] = "Brush";
            metadata["SummaryLabelTextFontFamily"] = "(w:SummaryLabelTextFontFamily/FontFamilyTransform,xam:SummaryLabelTextFontFamily,wf:SummaryLabelTextFontFamily,web:summaryLabelTextStyle/FontFamilyTransform)String";
            metadata["SummaryLabelTextFontSize"] = "(w:SummaryLabelTextFontSize,xam:SummaryLabelTextFontSize,wf:SummaryLabelTextFontSize,web:summaryLabelTextStyle/FontSizeTransform)Number:double";
            metadata["SummaryLabelTextFontStyle"] = "(w:SummaryLabelTextFontStyle/FontStyleTransform,xam:SummaryLabelTextFontFamily/FontStyleTransform,wf:SummaryLabelTextFontFamily/FontStyleTransform,web:summaryLabelTextStyle/FontStyleTransform)String";
            metadata["SummaryLabelTextFontWeight"] = "(w:SummaryLabelTextFontWeight/FontWeightTransform,xam:SummaryLabelTextFontFamily/FontWeightTransform,wf:SummaryLabelTextFontFamily/FontWeightTransform,web:summaryLabelTextStyle/FontWeightTransform)String";
            metadata["SummaryUnitsText"] = "String";
            metadata["SummaryUnitsTextColor"] = "Brush";
            metadata["SummaryUnitsTextFontFamily"] = "(w:SummaryUnitsTextFontFamily/FontFamilyTransform,xam:SummaryUnitsTextFontFamily,wf:SummaryUnitsTextFontFamily,web:summaryUnitsTextStyle/FontFamilyTransform)String";
            metadata["SummaryUnitsTextFontSize"] = "(w:SummaryUnitsTextFontSize,xam:SummaryUnitsTextFontSize,wf:SummaryUnitsTextFontSize,web:summaryUnitsTextStyle/FontSizeTransform)Number:double";
            metadata["SummaryUnitsTextFontStyle"] = "(w:SummaryUnitsTextFontStyle/FontStyleTransform,xam:SummaryUnitsTextFontFamily/FontStyleTransform,wf:SummaryUnitsTextFontFamily/FontStyleTransform,web:summaryUnitsTextStyle/FontStyleTransform)String";
            metadata["SummaryUnitsTextFontWeight"] = "(w:SummaryUnitsTextFontWeight/FontWeightTransform,xam:SummaryUnitsTextFontFamily/FontWeightTransform,wf:SummaryUnitsTextFontFamily/FontWeightTransform,web:summaryUnitsTextStyle/FontWeightTransform)String";
            metadata["BadgeMarginBottom"] = "(w:BadgeMargin.Bottom,wf:BadgeMarginBottom)Number:double";
            metadata["BadgeMarginLeft"] = "(w:BadgeMargin.Left,wf:BadgeMarginLeft)Number:double";
            metadata["BadgeMarginRight"] = "(w:BadgeMargin.Right,wf:BadgeMarginRight)Number:double";
            metadata["BadgeMarginTop"] = "(w:BadgeMargin.Top,wf:BadgeMarginTop)Number:double";
            metadata["BadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
            // This list starts with Automatic rather than Auto; the eight names are stored as
            // written.
            metadata["BadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
            metadata["UnitsDisplayMode"] = "ExportedType:string:DataLegendUnitsMode";
            // UnitsDisplayMode here and LabelDisplayMode below both allow Auto, Visible and
            // Hidden.
            metadata["UnitsDisplayMode@names"] = "Auto;Visible;Hidden";
            metadata["UnitsText"] = "String";
            metadata["UnitsTextColor"] = "Brush";
            metadata["UnitsTextMarginBottom"] = "(w:UnitsTextMargin.Bottom,wf:UnitsTextMarginBottom)Number:double";
            metadata["UnitsTextMarginLeft"] = "(w:UnitsTextMargin.Left,wf:UnitsTextMarginLeft)Number:double";
            metadata["UnitsTextMarginRight"] = "(w:UnitsTextMargin.Right,wf:UnitsTextMarginRight)Number:double";
            metadata["UnitsTextMarginTop"] = "(w:UnitsTextMargin.Top,wf:UnitsTextMarginTop)Number:double";
            metadata["UnitsTextFontFamily"] = "(w:UnitsTextFontFamily/FontFamilyTransform,xam:UnitsTextFontFamily,wf:UnitsTextFontFamily,web:unitsTextStyle/FontFamilyTransform)String";
            metadata["UnitsTextFontSize"] = "(w:UnitsTextFontSize,xam:UnitsTextFontSize,wf:UnitsTextFontSize,web:unitsTextStyle/FontSizeTransform)Number:double";
            metadata["UnitsTextFontStyle"] = "(w:UnitsTextFontStyle/FontStyleTransform,xam:UnitsTextFontFamily/FontStyleTransform,wf:UnitsTextFontFamily/FontStyleTransform,web:unitsTextStyle/FontStyleTransform)String";
            metadata["UnitsTextFontWeight"] = "(w:UnitsTextFontWeight/FontWeightTransform,xam:UnitsTextFontFamily/FontWeightTransform,wf:UnitsTextFontFamily/FontWeightTransform,web:unitsTextStyle/FontWeightTransform)String";
            metadata["TitleTextMarginBottom"] = "(w:TitleTextMargin.Bottom,wf:TitleTextMarginBottom)Number:double";
            metadata["TitleTextMarginLeft"] = "(w:TitleTextMargin.Left,wf:TitleTextMarginLeft)Number:double";
            metadata["TitleTextMarginRight"] = "(w:TitleTextMargin.Right,wf:TitleTextMarginRight)Number:double";
            metadata["TitleTextMarginTop"] = "(w:TitleTextMargin.Top,wf:TitleTextMarginTop)Number:double";
            metadata["TitleTextColor"] = "Brush";
            metadata["TitleTextFontFamily"] = "(w:TitleTextFontFamily/FontFamilyTransform,xam:TitleTextFontFamily,wf:TitleTextFontFamily,web:titleTextStyle/FontFamilyTransform)String";
            metadata["TitleTextFontSize"] = "(w:TitleTextFontSize,xam:TitleTextFontSize,wf:TitleTextFontSize,web:titleTextStyle/FontSizeTransform)Number:double";
            metadata["TitleTextFontStyle"] = "(w:TitleTextFontStyle/FontStyleTransform,xam:TitleTextFontFamily/FontStyleTransform,wf:TitleTextFontFamily/FontStyleTransform,web:titleTextStyle/FontStyleTransform)String";
            metadata["TitleTextFontWeight"] = "(w:TitleTextFontWeight/FontWeightTransform,xam:TitleTextFontFamily/FontWeightTransform,wf:TitleTextFontFamily/FontWeightTransform,web:titleTextStyle/FontWeightTransform)String";
            metadata["LabelDisplayMode"] = "ExportedType:string:DataLegendLabelMode";
            metadata["LabelDisplayMode@names"] = "Auto;Visible;Hidden";
            metadata["LabelTextColor"] = "Brush";
            metadata["LabelTextMarginBottom"] = "(w:LabelTextMargin.Bottom,wf:LabelTextMarginBottom)Number:double";
            metadata["LabelTextMarginLeft"] = "(w:LabelTextMargin.Left,wf:LabelTextMarginLeft)Number:double";
            metadata["LabelTextMarginRight"] = "(w:LabelTextMargin.Right,wf:LabelTextMarginRight)Number:double";
            metadata["LabelTextMarginTop"] = "(w:LabelTextMargin.Top,wf:LabelTextMarginTop)Number:double";
            metadata["LabelTextFontFamily"] = "(w:LabelTextFontFamily/FontFamilyTransform,xam:LabelTextFontFamily,wf:LabelTextFontFamily,web:labelTextStyle/FontFamilyTransform)String";
            metadata["LabelTextFontSize"] = "(w:LabelTextFontSize,xam:LabelTextFontSize,wf:LabelTextFontSize,web:labelTextStyle/FontSizeTransform)Number:double";
            metadata["LabelTextFontStyle"] = "(w:LabelTextFontStyle/FontStyleTransform,xam:LabelTextFontFamily/FontStyleTransform,wf:LabelTextFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";
            // Last entry. The dictionary now holds the inherited entries plus every key above,
            // with any shared key holding the value written in this method.
            metadata["LabelTextFontWeight"] = "(w:LabelTextFontWeight/FontWeightTransform,xam:LabelTextFontFamily/FontWeightTransform,wf:LabelTextFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
        }
        
		/// <summary>
		/// Registers the type DataToolTipLayer and its dependencies with the given context.
		/// </summary>
		/// <param name="context">
		/// The context into which this type and its dependencies are registered.
		/// </param>
		public static void Register(TypeDescriptionContext context)
		{
			// Must come first: it fills _metadata on first use, and the context.Register call two
			// lines down passes that dictionary on.
			EnsureMetadata(context);
			// Only stores the delegate. Each call of the delegate creates a new
			// DataToolTipLayerDescription.
			context.RegisterDescriptionConstructor("DataToolTipLayer", delegate { return new DataToolTipLayerDescription(); });
			// Passes the shared dictionary instance under the same name string used for the
			// constructor registration above.
			context.Register("DataToolTipLayer", _metadata);
		}
	}
}
