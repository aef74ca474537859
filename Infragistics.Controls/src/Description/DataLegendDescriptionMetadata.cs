/*
 * Builds a static table once per process, mapping each data legend property name to a type string.
 * It then registers that table with a TypeDescriptionContext under the name DataLegend, together
 * with a factory for DataLegendDescription. Register is the entry point and calls EnsureMetadata
 * first. EnsureMetadata fills the table on first use through FillMetadata and, the first time a
 * given context is seen, registers three event-args description types with it. FillMetadata writes
 * the per-property entries and ends with RegisterOtherMetadata, which adds the qualified type name
 * and the Width and Height entries.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Holds no instance state; everything lives in one static dictionary that every context
	/// registration shares.
	/// </summary>
	public class DataLegendDescriptionMetadata
    {
		#region Member Variables

		/// <summary>
		/// Stays null until the first EnsureMetadata call, is filled once and never replaced, and
		/// Register hands this same instance to every context.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion // Member Variables

		#region Methods
		
        #region Private Methods

		/// <summary>
		/// Adds the entries that are not ordinary property descriptions. FillMetadata calls it
		/// last, so if a key here ever matched an earlier one, the indexer assignment would replace
		/// that value rather than throw.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
		    // The leading underscore sets this key apart from the property keys, which all start
		    // with a capital letter. Its value keeps the same Type:detail shape as the other
		    // entries, here a String holding the full control type name.
		    metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamDataLegend";

            // Width and Height are listed under the w and xam tags, each name followed by
            // /DimensionTransform. Their base type is String rather than Number:double, unlike the
            // margin and font size entries.
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
		}

		/// <summary>
		/// Does two independent steps. Filling the table depends only on the static field, while
		/// the dependent registrations depend on whether this context has already seen the table.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// True only on the first call in the process; after that the same filled dictionary is
			// reused for every context.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that has already seen this table returns here. This skips only the three
			// nested registrations below: Register still goes on to register the constructor and
			// the table each time it is called.
			if (context.HasMetadata(_metadata))
				return;

			// Marking comes before the nested Register calls, so the check above already holds
			// while they run and they are not repeated on later calls for this context.
			context.MarkSeen(_metadata);
            
			// The three event-args description types are registered with the same context here, so
			// a caller of Register needs no separate calls for them.
			DataLegendSummaryEventArgsDescriptionMetadata.Register(context);
			DataLegendStylingRowEventArgsDescriptionMetadata.Register(context);
			DataLegendStylingColumnEventArgsDescriptionMetadata.Register(context);
		}

        #endregion

		#region Internal Methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Entries without parentheses carry a bare type, either a single token such as Boolean
            // or a Type:detail pair such as Number:double or Array:string.
            metadata["ActualBadgesVisible"] = "Boolean";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            metadata["IncludedSeries"] = "Array:string";
            metadata["ExcludedSeries"] = "Array:string";
            metadata["IncludedColumns"] = "Array:string";
            metadata["ExcludedColumns"] = "Array:string";
            metadata["ShouldUpdateWhenSeriesDataChanges"] = "Boolean";
            // ExportedType entries name the exported type after the second colon. For example,
            // ValueFormatAbbreviation is typed DataAbbreviationMode, and the @names key on the
            // next line supplies its ten allowed values, Auto through None, as one
            // semicolon-separated string.
            metadata["ValueFormatAbbreviation"] = "ExportedType:string:DataAbbreviationMode";
            metadata["ValueFormatAbbreviation@names"] = "Auto;Independent;Shared;Kilo;Million;Billion;Trillion;Quadrillion;Unset;None";
            metadata["ValueFormatMaxFractions"] = "Number:int";
            metadata["ValueFormatMinFractions"] = "Number:int";
            metadata["ValueFormatMode"] = "ExportedType:string:DataLegendValueMode";
            metadata["ValueFormatMode@names"] = "Auto;Decimal;Currency";
            metadata["ValueFormatCulture"] = "String";
            metadata["ValueFormatCurrencyCode"] = "String";
            metadata["ValueFormatUseGrouping"] = "Boolean";
            metadata["ValueFormatString"] = "String";
            // Collection entries carry four colon-separated parts. The @mustSetInCode key that
            // follows lists, separated by semicolons, the five platforms on which this collection
            // is flagged as one to set in code.
            metadata["ValueFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["ValueFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            // Example of the tagged form: for ValueRowMarginBottom, tag w maps to
            // ValueRowMargin.Bottom, a member of one margin value, while wf keeps the flat name
            // ValueRowMarginBottom; the type after the parenthesis is Number:double. Every
            // four-sided margin below repeats this shape, one entry per side.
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
            metadata["ValueTextColor"] = "Brush";
            // Font entries list four tags. Under web, all four font properties of one text map to
            // the same valueTextStyle name and differ only in the transform suffix. Font size is
            // the only one of the four typed Number:double; family, style and weight are String.
            metadata["ValueTextFontFamily"] = "(w:ValueTextFontFamily/FontFamilyTransform,xam:ValueTextFontFamily,wf:ValueTextFontFamily,web:valueTextStyle/FontFamilyTransform)String";
            metadata["ValueTextFontSize"] = "(w:ValueTextFontSize,xam:ValueTextFontSize,wf:ValueTextFontSize,web:valueTextStyle/FontSizeTransform)Number:double";
            metadata["ValueTextFontStyle"] = "(w:ValueTextFontStyle/FontStyleTransform,xam:ValueTextFontFamily/FontStyleTransform,wf:ValueTextFontFamily/FontStyleTransform,web:valueTextStyle/FontStyleTransform)String";
            metadata["ValueTextFontWeight"] = "(w:ValueTextFontWeight/FontWeightTransform,xam:ValueTextFontFamily/FontWeightTransform,wf:ValueTextFontFamily/FontWeightTransform,web:valueTextStyle/FontWeightTransform)String";
            metadata["HeaderFormatString"] = "String";
            metadata["HeaderFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["HeaderFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["HeaderFormatCulture"] = "String";
            // HeaderFormatDate and HeaderFormatTime use different exported types but carry
            // identical @names lists. Each list is its own string, so editing one leaves the other
            // unchanged.
            metadata["HeaderFormatDate"] = "ExportedType:string:DataLegendHeaderDateMode";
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
            metadata["SummaryTitleTextColor"] = "Brush";
            metadata["SummaryTitleTextFontFamily"] = "(w:SummaryTitleTextFontFamily/FontFamilyTransform,xam:SummaryTitleTextFontFamily,wf:SummaryTitleTextFontFamily,web:summaryTitleTextStyle/FontFamilyTransform)String";
            metadata["SummaryTitleTextFontSize"] = "(w:SummaryTitleTextFontSize,xam:SummaryTitleTextFontSize,wf:SummaryTitleTextFontSize,web:summaryTitleTextStyle/FontSizeTransform)Number:double";
            metadata["SummaryTitleTextFontStyle"] = "(w:SummaryTitleTextFontStyle/FontStyleTransform,xam:SummaryTitleTextFontFamily/FontStyleTransform,wf:SummaryTitleTextFontFamily/FontStyleTransform,web:summaryTitleTextStyle/FontStyleTransform)String";
            metadata["SummaryTitleTextFontWeight"] = "(w:SummaryTitleTextFontWeight/FontWeightTransform,xam:SummaryTitleTextFontFamily/FontWeightTransform,wf:SummaryTitleTextFontFamily/FontWeightTransform,web:summaryTitleTextStyle/FontWeightTransform)String";
            // SummaryType sits between the summary title entries but has its own exported type and
            // a six-value @names list on the next line.
            metadata["SummaryType"] = "ExportedType:string:DataLegendSummaryType";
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
            // This @names list opens with Automatic, while the other lists in this method open
            // with Auto. The value strings are written exactly as each list spells them.
            metadata["BadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
            metadata["TargetCursorPositionX"] = "Number:double";
            metadata["TargetCursorPositionY"] = "Number:double";
            // TargetRef is a DataRef entry rather than a plain type. Under both w and wf it maps
            // to the name Target, so the key and the mapped name differ.
            metadata["TargetRef"] = "(w:Target,wf:Target)DataRef::object";
            metadata["UnitsDisplayMode"] = "ExportedType:string:DataLegendUnitsMode";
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
            metadata["LabelTextFontWeight"] = "(w:LabelTextFontWeight/FontWeightTransform,xam:LabelTextFontFamily/FontWeightTransform,wf:LabelTextFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
            // Has its own entry with the same Number:double type as ActualPixelScalingRatio near
            // the top; the two are separate keys.
            metadata["PixelScalingRatio"] = "Number:double";
            // The last seven entries are EventRef values whose final segment is a lower camel case
            // name. For example, CalculateColumnSummaryRef maps to calculateColumnSummary.
            metadata["CalculateColumnSummaryRef"] = "EventRef::calculateColumnSummary";
            metadata["StyleHeaderRowRef"] = "EventRef::styleHeaderRow";
            metadata["StyleGroupRowRef"] = "EventRef::styleGroupRow";
            metadata["StyleSeriesRowRef"] = "EventRef::styleSeriesRow";
            metadata["StyleSummaryRowRef"] = "EventRef::styleSummaryRow";
            metadata["StyleSeriesColumnRef"] = "EventRef::styleSeriesColumn";
            metadata["StyleSummaryColumnRef"] = "EventRef::styleSummaryColumn";

			// Runs after every property entry, so the qualified name and the Width and Height
			// entries are present in any dictionary this method fills, including dictionaries
			// passed in by other callers.
			RegisterOtherMetadata(metadata);
		}

		#endregion // Internal Methods

		#region Public Methods

		/// <summary>
		/// Always reaches both registrations below, whether or not EnsureMetadata returned early,
		/// so calling it again for the same context repeats them.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);

			// The factory and the table are registered under the same literal name, DataLegend.
			// Each call of the factory builds a new DataLegendDescription; changing the name in
			// only one of the two calls would leave them under different names.
			context.RegisterDescriptionConstructor((@"DataLegend"), () =>
			{
				return new DataLegendDescription();
			});

			// Passes the shared static dictionary itself, the same instance every context
			// receives.
			context.Register((@"DataLegend"), _metadata);
		}

		#endregion // Public Methods

		#endregion // Methods
    }
}
