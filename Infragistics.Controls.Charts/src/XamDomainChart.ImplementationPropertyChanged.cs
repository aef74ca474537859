/*
 * Copies state from the object held in Implementation onto this control's dependency properties,
 * then raises the matching change notifications. OnImplementation_PropertyChanged does this in two
 * passes over the same name: first it writes values, either one property picked by name or, for a
 * null or empty name, the whole set; then it calls OnPropertyChanged for what changed. Read-only
 * properties are written with SetValue and their property keys, and the rest with SetCurrentValue.
 * Each data tooltip text style is split into four font properties, and the notification pass
 * reports those four names in place of the style's own name.
 */
using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	public abstract partial class XamDomainChart : System.Windows.Controls.Control, System.ComponentModel.INotifyPropertyChanged, Infragistics.Controls.Toolbar.IToolbarTarget, System.Runtime.CompilerServices.IWidgetExternalObject
	{
        /// <summary>
        /// Takes the name of a property that changed on Implementation, or null or empty to mean
        /// all of them. The write pass finishes before the notification pass starts, so a handler
        /// of OnPropertyChanged that reads a dependency property of this control sees the new
        /// value. Names are matched case-sensitively against string literals, and a name that
        /// matches no case in either switch is ignored without an exception. Example: "Title"
        /// writes TitleProperty and then raises "Title"; "title" matches nothing and does neither.
        /// </summary>
        internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{
			// A null or empty name means a full resync. Every property in the block below is read
			// from Implementation and written to the control, 247 writes in all (5 through
			// property keys, 242 through SetCurrentValue), compared with one to four writes for a
			// single name.
			if (System.String.IsNullOrEmpty(propertyName))
			{
				// ActualBrushes is a read-only dependency property on this control. WPF accepts
				// writes to such a property only through the DependencyPropertyKey it was
				// registered with, which is why SetValue with ActualBrushesPropertyKey appears
				// here. Calling SetCurrentValue with the public property instead would throw
				// InvalidOperationException.
				this.SetValue(ActualBrushesPropertyKey, Implementation.ActualBrushes);
				// Like ActualBrushes, ActualItemsSource is written through its key. The settable
				// ItemsSource further down is copied separately with SetCurrentValue, so the two
				// values are synchronised independently and may briefly differ while this block
				// runs.
				this.SetValue(ActualItemsSourcePropertyKey, Implementation.ActualItemsSource);
				// From here on most writes use SetCurrentValue. It changes the effective value
				// without changing where the value comes from. A binding, style setter or local
				// value that the application placed on the control therefore stays recorded as the
				// source and is not replaced by a local value. ActualOutlines goes through this
				// path, unlike ActualBrushes and ActualItemsSource, because it is addressed by its
				// dependency property and not by a key.
				this.SetCurrentValue(ActualOutlinesProperty, Implementation.ActualOutlines);
				this.SetCurrentValue(AlignsGridLinesToPixelsProperty, Implementation.AlignsGridLinesToPixels);
				// Values pass through unchanged: nothing here converts, clamps or checks them. Any
				// coerce or validate callback registered in the dependency property metadata runs
				// on each write, and a rejected value throws from that write. That would abort the
				// rest of this block and the notification pass after it.
				this.SetCurrentValue(AnimateSeriesWhenAxisRangeChangesProperty, Implementation.AnimateSeriesWhenAxisRangeChanges);
				this.SetCurrentValue(AreaFillOpacityProperty, Implementation.AreaFillOpacity);
				// Each write reads its own value from Implementation and does not depend on the
				// writes before it. The alphabetical order only matters to property-changed
				// callbacks on the control, which run synchronously during each write.
				this.SetCurrentValue(AutoCalloutsVisibleProperty, Implementation.AutoCalloutsVisible);
				this.SetCurrentValue(BrushesProperty, Implementation.Brushes);
				// The callout settings are copied one at a time. A callback fired by the write to
				// CalloutsAllowedPositions can still see the later callout properties, such as
				// CalloutsVisible or the member paths, holding their previous values until their
				// own lines run.
				this.SetCurrentValue(CalloutsAllowedPositionsProperty, Implementation.CalloutsAllowedPositions);
				this.SetCurrentValue(CalloutsContentMemberPathProperty, Implementation.CalloutsContentMemberPath);
				this.SetCurrentValue(CalloutsItemsSourceProperty, Implementation.CalloutsItemsSource);
				this.SetCurrentValue(CalloutsLabelMemberPathProperty, Implementation.CalloutsLabelMemberPath);
				// CalloutStyleUpdatingEventEnabled is listed between the "Callouts" entries
				// because that is where its name falls in ordinal order. Nothing here requires the
				// callout entries to be next to each other.
				this.SetCurrentValue(CalloutStyleUpdatingEventEnabledProperty, Implementation.CalloutStyleUpdatingEventEnabled);
				this.SetCurrentValue(CalloutsVisibleProperty, Implementation.CalloutsVisible);
				this.SetCurrentValue(CalloutsXMemberPathProperty, Implementation.CalloutsXMemberPath);
				this.SetCurrentValue(CalloutsYMemberPathProperty, Implementation.CalloutsYMemberPath);
				// CommandCompleted is written the same way as the plain settings around it. When
				// its value is a delegate or command object, it is assigned as a value and not
				// invoked here.
				this.SetCurrentValue(CommandCompletedProperty, Implementation.CommandCompleted);
				this.SetCurrentValue(ComputedPlotAreaMarginModeProperty, Implementation.ComputedPlotAreaMarginMode);
				// The crosshair group copies an enabled flag, per-axis background, precision and
				// text colour for both X and Y, and then the display mode, strokes, thickness and
				// snapping. Each axis value is read separately, so X and Y can hold different
				// values after the copy.
				this.SetCurrentValue(CrosshairsAnnotationEnabledProperty, Implementation.CrosshairsAnnotationEnabled);
				this.SetCurrentValue(CrosshairsAnnotationXAxisBackgroundProperty, Implementation.CrosshairsAnnotationXAxisBackground);
				this.SetCurrentValue(CrosshairsAnnotationXAxisPrecisionProperty, Implementation.CrosshairsAnnotationXAxisPrecision);
				this.SetCurrentValue(CrosshairsAnnotationXAxisTextColorProperty, Implementation.CrosshairsAnnotationXAxisTextColor);
				this.SetCurrentValue(CrosshairsAnnotationYAxisBackgroundProperty, Implementation.CrosshairsAnnotationYAxisBackground);
				this.SetCurrentValue(CrosshairsAnnotationYAxisPrecisionProperty, Implementation.CrosshairsAnnotationYAxisPrecision);
				this.SetCurrentValue(CrosshairsAnnotationYAxisTextColorProperty, Implementation.CrosshairsAnnotationYAxisTextColor);
				// CrosshairsDisplayMode is written after the annotation values. During a full
				// resync, a callback on the display mode therefore already sees the updated
				// annotation settings. Callbacks on the annotation properties, which run earlier,
				// see the old display mode.
				this.SetCurrentValue(CrosshairsDisplayModeProperty, Implementation.CrosshairsDisplayMode);
				this.SetCurrentValue(CrosshairsLineHorizontalStrokeProperty, Implementation.CrosshairsLineHorizontalStroke);
				this.SetCurrentValue(CrosshairsLineThicknessProperty, Implementation.CrosshairsLineThickness);
				this.SetCurrentValue(CrosshairsLineVerticalStrokeProperty, Implementation.CrosshairsLineVerticalStroke);
				this.SetCurrentValue(CrosshairsSnapToDataProperty, Implementation.CrosshairsSnapToData);
				// The data tooltip group is the largest part of this method. Most of its entries
				// are plain one-to-one copies. The entries ending in TextStyle are the exception:
				// each is expanded into four font properties instead of being mirrored as one
				// value.
				this.SetCurrentValue(DataToolTipBadgeMarginProperty, Implementation.DataToolTipBadgeMargin);
				this.SetCurrentValue(DataToolTipBadgeShapeProperty, Implementation.DataToolTipBadgeShape);
				this.SetCurrentValue(DataToolTipDefaultPositionOffsetXProperty, Implementation.DataToolTipDefaultPositionOffsetX);
				this.SetCurrentValue(DataToolTipDefaultPositionOffsetYProperty, Implementation.DataToolTipDefaultPositionOffsetY);
				// The excluded and included columns and series are copied as whatever object
				// Implementation returns. This method neither merges them nor checks them against
				// each other, so an overlap between an excluded and an included list reaches the
				// control unchanged.
				this.SetCurrentValue(DataToolTipExcludedColumnsProperty, Implementation.DataToolTipExcludedColumns);
				this.SetCurrentValue(DataToolTipExcludedSeriesProperty, Implementation.DataToolTipExcludedSeries);
				this.SetCurrentValue(DataToolTipGroupedPositionModeXProperty, Implementation.DataToolTipGroupedPositionModeX);
				this.SetCurrentValue(DataToolTipGroupedPositionModeYProperty, Implementation.DataToolTipGroupedPositionModeY);
				this.SetCurrentValue(DataToolTipGroupingModeProperty, Implementation.DataToolTipGroupingMode);
				this.SetCurrentValue(DataToolTipGroupRowMarginProperty, Implementation.DataToolTipGroupRowMargin);
				this.SetCurrentValue(DataToolTipGroupRowVisibleProperty, Implementation.DataToolTipGroupRowVisible);
				// DataToolTipGroupTextColor and DataToolTipGroupTextMargin are copied from their
				// own Implementation properties. The style object read in the next four lines
				// supplies only font information, not colour or margin.
				this.SetCurrentValue(DataToolTipGroupTextColorProperty, Implementation.DataToolTipGroupTextColor);
				this.SetCurrentValue(DataToolTipGroupTextMarginProperty, Implementation.DataToolTipGroupTextMargin);
				// The control has no single property for DataToolTipGroupTextStyle. Instead, the
				// style is split through FontUtil into family, size, weight and style, and each
				// call receives the style object plus a default value: "Verdana", 13d,
				// FontWeights.Normal and FontStyles.Normal. The same four defaults appear for each
				// of the ten text styles in this method, both here and in the single-name cases.
				// Changing a default means editing every occurrence.
				this.SetCurrentValue(DataToolTipGroupTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipGroupTextStyle, "Verdana"));
				// FontUtil is called once for each of the four font parts. Each call reads
				// Implementation.DataToolTipGroupTextStyle again rather than from a local copy, so
				// each result depends only on that property's current value and its default.
				this.SetCurrentValue(DataToolTipGroupTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipGroupTextStyle, 13d));
				this.SetCurrentValue(DataToolTipGroupTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipGroupTextStyle, FontWeights.Normal));
				this.SetCurrentValue(DataToolTipGroupTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipGroupTextStyle, FontStyles.Normal));
				// The header format settings (culture, date, specifiers, string and time) are
				// copied individually. Any combining of them into a formatted header is left to
				// whatever reads these properties; nothing here combines them.
				this.SetCurrentValue(DataToolTipHeaderFormatCultureProperty, Implementation.DataToolTipHeaderFormatCulture);
				this.SetCurrentValue(DataToolTipHeaderFormatDateProperty, Implementation.DataToolTipHeaderFormatDate);
				this.SetCurrentValue(DataToolTipHeaderFormatSpecifiersProperty, Implementation.DataToolTipHeaderFormatSpecifiers);
				this.SetCurrentValue(DataToolTipHeaderFormatStringProperty, Implementation.DataToolTipHeaderFormatString);
				this.SetCurrentValue(DataToolTipHeaderFormatTimeProperty, Implementation.DataToolTipHeaderFormatTime);
				this.SetCurrentValue(DataToolTipHeaderRowMarginProperty, Implementation.DataToolTipHeaderRowMargin);
				this.SetCurrentValue(DataToolTipHeaderRowVisibleProperty, Implementation.DataToolTipHeaderRowVisible);
				this.SetCurrentValue(DataToolTipHeaderTextProperty, Implementation.DataToolTipHeaderText);
				// Header text colour and margin come from their own properties. The header's font
				// parts are derived from DataToolTipHeaderTextStyle two lines below, using the
				// same four defaults as the group text.
				this.SetCurrentValue(DataToolTipHeaderTextColorProperty, Implementation.DataToolTipHeaderTextColor);
				this.SetCurrentValue(DataToolTipHeaderTextMarginProperty, Implementation.DataToolTipHeaderTextMargin);
				// DataToolTipHeaderTextStyle fans out into four writes. For a style that supplies
				// every part, all four targets receive the style's values. For any part the style
				// does not settle, FontUtil is given "Verdana", 13d, Normal weight and Normal
				// style to fall back on.
				this.SetCurrentValue(DataToolTipHeaderTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipHeaderTextStyle, "Verdana"));
				this.SetCurrentValue(DataToolTipHeaderTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipHeaderTextStyle, 13d));
				this.SetCurrentValue(DataToolTipHeaderTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipHeaderTextStyle, FontWeights.Normal));
				this.SetCurrentValue(DataToolTipHeaderTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipHeaderTextStyle, FontStyles.Normal));
				// The included columns and series sit after the header entries only because of
				// alphabetical order. They are copied independently of the excluded lists written
				// earlier.
				this.SetCurrentValue(DataToolTipIncludedColumnsProperty, Implementation.DataToolTipIncludedColumns);
				this.SetCurrentValue(DataToolTipIncludedSeriesProperty, Implementation.DataToolTipIncludedSeries);
				this.SetCurrentValue(DataToolTipLabelDisplayModeProperty, Implementation.DataToolTipLabelDisplayMode);
				// The label text has a colour and a margin of its own. Its font parts are split
				// from DataToolTipLabelTextStyle in the next four lines.
				this.SetCurrentValue(DataToolTipLabelTextColorProperty, Implementation.DataToolTipLabelTextColor);
				this.SetCurrentValue(DataToolTipLabelTextMarginProperty, Implementation.DataToolTipLabelTextMargin);
				// The label's four font properties are derived from DataToolTipLabelTextStyle in
				// the same way as the group and header text. The defaults passed are identical, so
				// two unset styles produce the same family, size, weight and style arguments.
				this.SetCurrentValue(DataToolTipLabelTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipLabelTextStyle, "Verdana"));
				this.SetCurrentValue(DataToolTipLabelTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipLabelTextStyle, 13d));
				this.SetCurrentValue(DataToolTipLabelTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipLabelTextStyle, FontWeights.Normal));
				this.SetCurrentValue(DataToolTipLabelTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipLabelTextStyle, FontStyles.Normal));
				// DataToolTipPositionOffsetX and Y are copied separately from the
				// DataToolTipDefaultPositionOffsetX and Y pair written earlier. This method treats
				// the four offsets as unrelated values.
				this.SetCurrentValue(DataToolTipPositionOffsetXProperty, Implementation.DataToolTipPositionOffsetX);
				this.SetCurrentValue(DataToolTipPositionOffsetYProperty, Implementation.DataToolTipPositionOffsetY);
				this.SetCurrentValue(DataToolTipShouldUpdateWhenSeriesDataChangesProperty, Implementation.DataToolTipShouldUpdateWhenSeriesDataChanges);
				// The summary label has text, a colour and a font style. No summary label margin
				// is copied in this block, so its layout here depends only on
				// DataToolTipSummaryRowMargin.
				this.SetCurrentValue(DataToolTipSummaryLabelTextProperty, Implementation.DataToolTipSummaryLabelText);
				this.SetCurrentValue(DataToolTipSummaryLabelTextColorProperty, Implementation.DataToolTipSummaryLabelTextColor);
				// DataToolTipSummaryLabelTextStyle is split into four font properties with the
				// same defaults as the other text styles. The single-name case for this style must
				// produce the same four writes to keep both paths in step.
				this.SetCurrentValue(DataToolTipSummaryLabelTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipSummaryLabelTextStyle, "Verdana"));
				this.SetCurrentValue(DataToolTipSummaryLabelTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipSummaryLabelTextStyle, 13d));
				this.SetCurrentValue(DataToolTipSummaryLabelTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipSummaryLabelTextStyle, FontWeights.Normal));
				this.SetCurrentValue(DataToolTipSummaryLabelTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipSummaryLabelTextStyle, FontStyles.Normal));
				// DataToolTipSummaryRowMargin applies to the summary row as a whole. It is copied
				// between the label and title entries only because of its name.
				this.SetCurrentValue(DataToolTipSummaryRowMarginProperty, Implementation.DataToolTipSummaryRowMargin);
				this.SetCurrentValue(DataToolTipSummaryTitleTextProperty, Implementation.DataToolTipSummaryTitleText);
				this.SetCurrentValue(DataToolTipSummaryTitleTextColorProperty, Implementation.DataToolTipSummaryTitleTextColor);
				this.SetCurrentValue(DataToolTipSummaryTitleTextMarginProperty, Implementation.DataToolTipSummaryTitleTextMargin);
				// The summary title is the only summary element with its own margin copied here
				// (DataToolTipSummaryTitleTextMargin, above). Its font parts are derived from
				// DataToolTipSummaryTitleTextStyle in these four writes.
				this.SetCurrentValue(DataToolTipSummaryTitleTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipSummaryTitleTextStyle, "Verdana"));
				this.SetCurrentValue(DataToolTipSummaryTitleTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipSummaryTitleTextStyle, 13d));
				this.SetCurrentValue(DataToolTipSummaryTitleTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipSummaryTitleTextStyle, FontWeights.Normal));
				this.SetCurrentValue(DataToolTipSummaryTitleTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipSummaryTitleTextStyle, FontStyles.Normal));
				// DataToolTipSummaryType is copied as a plain value. No other property written in
				// this block is computed from it.
				this.SetCurrentValue(DataToolTipSummaryTypeProperty, Implementation.DataToolTipSummaryType);
				this.SetCurrentValue(DataToolTipSummaryUnitsTextProperty, Implementation.DataToolTipSummaryUnitsText);
				this.SetCurrentValue(DataToolTipSummaryUnitsTextColorProperty, Implementation.DataToolTipSummaryUnitsTextColor);
				// The summary units text follows the same pattern: its text and colour are plain
				// copies, and its four font properties come from DataToolTipSummaryUnitsTextStyle
				// with the shared defaults.
				this.SetCurrentValue(DataToolTipSummaryUnitsTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipSummaryUnitsTextStyle, "Verdana"));
				this.SetCurrentValue(DataToolTipSummaryUnitsTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipSummaryUnitsTextStyle, 13d));
				this.SetCurrentValue(DataToolTipSummaryUnitsTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipSummaryUnitsTextStyle, FontWeights.Normal));
				this.SetCurrentValue(DataToolTipSummaryUnitsTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipSummaryUnitsTextStyle, FontStyles.Normal));
				// The summary value text has a colour and a style but no text property of its own
				// in this block. Only its appearance is mirrored here.
				this.SetCurrentValue(DataToolTipSummaryValueTextColorProperty, Implementation.DataToolTipSummaryValueTextColor);
				// DataToolTipSummaryValueTextStyle is expanded into family, size, weight and
				// style. A notification for each of the four is raised by the matching case in the
				// second switch when this style arrives by name.
				this.SetCurrentValue(DataToolTipSummaryValueTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipSummaryValueTextStyle, "Verdana"));
				this.SetCurrentValue(DataToolTipSummaryValueTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipSummaryValueTextStyle, 13d));
				this.SetCurrentValue(DataToolTipSummaryValueTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipSummaryValueTextStyle, FontWeights.Normal));
				this.SetCurrentValue(DataToolTipSummaryValueTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipSummaryValueTextStyle, FontStyles.Normal));
				// The tooltip title text has a colour and a margin, copied as plain values. Its
				// font parts follow from DataToolTipTitleTextStyle below.
				this.SetCurrentValue(DataToolTipTitleTextColorProperty, Implementation.DataToolTipTitleTextColor);
				this.SetCurrentValue(DataToolTipTitleTextMarginProperty, Implementation.DataToolTipTitleTextMargin);
				// DataToolTipTitleTextStyle gets the same four-way split. Trace: if the style
				// supplies only a weight, FontUtil still receives "Verdana", 13d and
				// FontStyles.Normal for the other three calls, and all four target properties are
				// written either way.
				this.SetCurrentValue(DataToolTipTitleTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipTitleTextStyle, "Verdana"));
				this.SetCurrentValue(DataToolTipTitleTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipTitleTextStyle, 13d));
				this.SetCurrentValue(DataToolTipTitleTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipTitleTextStyle, FontWeights.Normal));
				this.SetCurrentValue(DataToolTipTitleTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipTitleTextStyle, FontStyles.Normal));
				// The units display mode is copied before the units text, colour and margin. Each
				// is a separate read from Implementation.
				this.SetCurrentValue(DataToolTipUnitsDisplayModeProperty, Implementation.DataToolTipUnitsDisplayMode);
				this.SetCurrentValue(DataToolTipUnitsTextProperty, Implementation.DataToolTipUnitsText);
				this.SetCurrentValue(DataToolTipUnitsTextColorProperty, Implementation.DataToolTipUnitsTextColor);
				this.SetCurrentValue(DataToolTipUnitsTextMarginProperty, Implementation.DataToolTipUnitsTextMargin);
				// DataToolTipUnitsTextStyle is split into four font properties with the shared
				// defaults, matching the single-name case for "DataToolTipUnitsTextStyle".
				this.SetCurrentValue(DataToolTipUnitsTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipUnitsTextStyle, "Verdana"));
				this.SetCurrentValue(DataToolTipUnitsTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipUnitsTextStyle, 13d));
				this.SetCurrentValue(DataToolTipUnitsTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipUnitsTextStyle, FontWeights.Normal));
				this.SetCurrentValue(DataToolTipUnitsTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipUnitsTextStyle, FontStyles.Normal));
				// The value format settings (abbreviation, culture, fraction limits, mode,
				// specifiers, string and grouping flag) are copied independently. Nothing here
				// checks, for example, that MinFractions is no greater than MaxFractions; any such
				// rule rests with the property metadata or whoever reads the values.
				this.SetCurrentValue(DataToolTipValueFormatAbbreviationProperty, Implementation.DataToolTipValueFormatAbbreviation);
				this.SetCurrentValue(DataToolTipValueFormatCultureProperty, Implementation.DataToolTipValueFormatCulture);
				this.SetCurrentValue(DataToolTipValueFormatMaxFractionsProperty, Implementation.DataToolTipValueFormatMaxFractions);
				this.SetCurrentValue(DataToolTipValueFormatMinFractionsProperty, Implementation.DataToolTipValueFormatMinFractions);
				this.SetCurrentValue(DataToolTipValueFormatModeProperty, Implementation.DataToolTipValueFormatMode);
				this.SetCurrentValue(DataToolTipValueFormatSpecifiersProperty, Implementation.DataToolTipValueFormatSpecifiers);
				this.SetCurrentValue(DataToolTipValueFormatStringProperty, Implementation.DataToolTipValueFormatString);
				this.SetCurrentValue(DataToolTipValueFormatUseGroupingProperty, Implementation.DataToolTipValueFormatUseGrouping);
				// The value row's margin and visibility are copied before the value text's colour,
				// margin and font parts.
				this.SetCurrentValue(DataToolTipValueRowMarginProperty, Implementation.DataToolTipValueRowMargin);
				this.SetCurrentValue(DataToolTipValueRowVisibleProperty, Implementation.DataToolTipValueRowVisible);
				this.SetCurrentValue(DataToolTipValueTextColorProperty, Implementation.DataToolTipValueTextColor);
				this.SetCurrentValue(DataToolTipValueTextMarginProperty, Implementation.DataToolTipValueTextMargin);
				// DataToolTipValueTextStyle is the last of the ten text styles expanded here. Like
				// the others, it writes four properties and, on the single-name path, triggers
				// four notifications in place of its own name.
				this.SetCurrentValue(DataToolTipValueTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipValueTextStyle, "Verdana"));
				this.SetCurrentValue(DataToolTipValueTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipValueTextStyle, 13d));
				this.SetCurrentValue(DataToolTipValueTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipValueTextStyle, FontWeights.Normal));
				this.SetCurrentValue(DataToolTipValueTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipValueTextStyle, FontStyles.Normal));
				// DataToolTipValueTextUseSeriesColors and DataToolTipValueTextColor are both
				// copied. This method does not choose between them, so both values reach the
				// control.
				this.SetCurrentValue(DataToolTipValueTextUseSeriesColorsProperty, Implementation.DataToolTipValueTextUseSeriesColors);
				this.SetCurrentValue(DataToolTipValueTextWhenMissingDataProperty, Implementation.DataToolTipValueTextWhenMissingData);
				// DomainType is read-only on the control and is written through
				// DomainTypePropertyKey. Only this method and other code holding the key can
				// change it.
				this.SetValue(DomainTypePropertyKey, Implementation.DomainType);
				// ExcludedProperties and IncludedProperties are copied with SetCurrentValue. The
				// control receives whatever object Implementation holds, and nothing here
				// reconciles the two.
				this.SetCurrentValue(ExcludedPropertiesProperty, Implementation.ExcludedProperties);
				// The final value annotation settings (background, precision, text colour,
				// visibility) form one group of plain copies.
				this.SetCurrentValue(FinalValueAnnotationsBackgroundProperty, Implementation.FinalValueAnnotationsBackground);
				this.SetCurrentValue(FinalValueAnnotationsPrecisionProperty, Implementation.FinalValueAnnotationsPrecision);
				this.SetCurrentValue(FinalValueAnnotationsTextColorProperty, Implementation.FinalValueAnnotationsTextColor);
				this.SetCurrentValue(FinalValueAnnotationsVisibleProperty, Implementation.FinalValueAnnotationsVisible);
				this.SetCurrentValue(FocusBrushProperty, Implementation.FocusBrush);
				this.SetCurrentValue(FocusModeProperty, Implementation.FocusMode);
				// GroupSorts is written here. The related name "GroupSortDescriptions" appears
				// only in the notification switch, so it is announced without any write from this
				// method.
				this.SetCurrentValue(GroupSortsProperty, Implementation.GroupSorts);
				this.SetCurrentValue(HighlightedValuesDisplayModeProperty, Implementation.HighlightedValuesDisplayMode);
				this.SetCurrentValue(HighlightingBehaviorProperty, Implementation.HighlightingBehavior);
				this.SetCurrentValue(HighlightingModeProperty, Implementation.HighlightingMode);
				// The horizontal scrollbar group copies corner radius, fill, height, inset,
				// opacity, mode, outline, position, auto-inset flag, stroke thickness and track
				// insets. The vertical group further down mirrors it, except that it carries a
				// width where this one carries a height.
				this.SetCurrentValue(HorizontalViewScrollbarCornerRadiusProperty, Implementation.HorizontalViewScrollbarCornerRadius);
				this.SetCurrentValue(HorizontalViewScrollbarFillProperty, Implementation.HorizontalViewScrollbarFill);
				this.SetCurrentValue(HorizontalViewScrollbarHeightProperty, Implementation.HorizontalViewScrollbarHeight);
				this.SetCurrentValue(HorizontalViewScrollbarInsetProperty, Implementation.HorizontalViewScrollbarInset);
				this.SetCurrentValue(HorizontalViewScrollbarMaxOpacityProperty, Implementation.HorizontalViewScrollbarMaxOpacity);
				this.SetCurrentValue(HorizontalViewScrollbarModeProperty, Implementation.HorizontalViewScrollbarMode);
				this.SetCurrentValue(HorizontalViewScrollbarOutlineProperty, Implementation.HorizontalViewScrollbarOutline);
				this.SetCurrentValue(HorizontalViewScrollbarPositionProperty, Implementation.HorizontalViewScrollbarPosition);
				// The auto-inset flag and the explicit track start and end insets are copied as
				// separate values. This method does not decide which one takes effect.
				this.SetCurrentValue(HorizontalViewScrollbarShouldAddAutoTrackInsetsProperty, Implementation.HorizontalViewScrollbarShouldAddAutoTrackInsets);
				this.SetCurrentValue(HorizontalViewScrollbarStrokeThicknessProperty, Implementation.HorizontalViewScrollbarStrokeThickness);
				this.SetCurrentValue(HorizontalViewScrollbarTrackEndInsetProperty, Implementation.HorizontalViewScrollbarTrackEndInset);
				this.SetCurrentValue(HorizontalViewScrollbarTrackStartInsetProperty, Implementation.HorizontalViewScrollbarTrackStartInset);
				this.SetCurrentValue(IncludedPropertiesProperty, Implementation.IncludedProperties);
				// The Initial* settings (filter, groups, highlight filter, sorts, summaries) are
				// copied here. Their *Descriptions and *Expressions counterparts, such as
				// "InitialSortDescriptions", appear only in the notification switch and have no
				// write in this method.
				this.SetCurrentValue(InitialFilterProperty, Implementation.InitialFilter);
				this.SetCurrentValue(InitialGroupsProperty, Implementation.InitialGroups);
				this.SetCurrentValue(InitialHighlightFilterProperty, Implementation.InitialHighlightFilter);
				this.SetCurrentValue(InitialSortsProperty, Implementation.InitialSorts);
				this.SetCurrentValue(InitialSummariesProperty, Implementation.InitialSummaries);
				// InvalidateActions is copied like any other setting. Writing it does not itself
				// invalidate anything here; any effect comes from callbacks on the property.
				this.SetCurrentValue(InvalidateActionsProperty, Implementation.InvalidateActions);
				// IsDetached is read-only on the control and is written through
				// IsDetachedPropertyKey, as with DomainType and Viewport.
				this.SetValue(IsDetachedPropertyKey, Implementation.IsDetached);
				this.SetCurrentValue(IsHorizontalZoomEnabledProperty, Implementation.IsHorizontalZoomEnabled);
				this.SetCurrentValue(IsSeriesHighlightingEnabledProperty, Implementation.IsSeriesHighlightingEnabled);
				this.SetCurrentValue(IsVerticalZoomEnabledProperty, Implementation.IsVerticalZoomEnabled);
				// ItemsSource is written with SetCurrentValue. If the application bound
				// ItemsSource on the control, the binding stays the value source and is not
				// replaced by a local value. ActualItemsSource, written through its key at the
				// top, is a separate property.
				this.SetCurrentValue(ItemsSourceProperty, Implementation.ItemsSource);
				// Legend is copied as an object reference. Nothing here attaches or detaches the
				// legend; only the property value changes.
				this.SetCurrentValue(LegendProperty, Implementation.Legend);
				this.SetCurrentValue(LegendHighlightingModeProperty, Implementation.LegendHighlightingMode);
				this.SetCurrentValue(LegendItemBadgeModeProperty, Implementation.LegendItemBadgeMode);
				this.SetCurrentValue(LegendItemBadgeShapeProperty, Implementation.LegendItemBadgeShape);
				// The marker settings (automatic behaviour, brushes, fill mode, opacity, maximum
				// count, outline mode, outlines, thickness, types) are copied in alphabetical
				// order. Each one is independent of the others in this method.
				this.SetCurrentValue(MarkerAutomaticBehaviorProperty, Implementation.MarkerAutomaticBehavior);
				this.SetCurrentValue(MarkerBrushesProperty, Implementation.MarkerBrushes);
				this.SetCurrentValue(MarkerFillModeProperty, Implementation.MarkerFillMode);
				this.SetCurrentValue(MarkerFillOpacityProperty, Implementation.MarkerFillOpacity);
				this.SetCurrentValue(MarkerMaxCountProperty, Implementation.MarkerMaxCount);
				this.SetCurrentValue(MarkerOutlineModeProperty, Implementation.MarkerOutlineMode);
				this.SetCurrentValue(MarkerOutlinesProperty, Implementation.MarkerOutlines);
				this.SetCurrentValue(MarkerThicknessProperty, Implementation.MarkerThickness);
				this.SetCurrentValue(MarkerTypesProperty, Implementation.MarkerTypes);
				// OutlineMode and Outlines are copied here, after ActualOutlines was written at
				// the top. During a full resync, a callback on OutlineMode therefore already sees
				// the new ActualOutlines.
				this.SetCurrentValue(OutlineModeProperty, Implementation.OutlineMode);
				this.SetCurrentValue(OutlinesProperty, Implementation.Outlines);
				// PlotAreaMargin is copied directly. ComputedPlotAreaMarginMode and the series
				// margin modes are written as separate properties.
				this.SetCurrentValue(PlotAreaMarginProperty, Implementation.PlotAreaMargin);
				this.SetCurrentValue(ResolutionProperty, Implementation.Resolution);
				this.SetCurrentValue(SelectionBehaviorProperty, Implementation.SelectionBehavior);
				this.SetCurrentValue(SelectionBrushProperty, Implementation.SelectionBrush);
				this.SetCurrentValue(SelectionModeProperty, Implementation.SelectionMode);
				this.SetCurrentValue(SeriesPlotAreaMarginHorizontalModeProperty, Implementation.SeriesPlotAreaMarginHorizontalMode);
				this.SetCurrentValue(SeriesPlotAreaMarginVerticalModeProperty, Implementation.SeriesPlotAreaMarginVerticalMode);
				this.SetCurrentValue(ShouldAvoidAxisAnnotationCollisionsProperty, Implementation.ShouldAvoidAxisAnnotationCollisions);
				// The two mock-data flags are copied separately. ShouldUseSkeletonStyleForMockData
				// is written two lines after ShouldDisplayMockData, so a callback on the first
				// flag sees the old value of the second.
				this.SetCurrentValue(ShouldDisplayMockDataProperty, Implementation.ShouldDisplayMockData);
				this.SetCurrentValue(ShouldPanOnMaximumZoomProperty, Implementation.ShouldPanOnMaximumZoom);
				this.SetCurrentValue(ShouldUseSkeletonStyleForMockDataProperty, Implementation.ShouldUseSkeletonStyleForMockData);
				// Subtitle and title fonts are copied property by property (family, size, stretch,
				// style, weight) directly from Implementation. No FontUtil split or "Verdana"
				// default is involved, unlike the data tooltip text styles.
				this.SetCurrentValue(SubtitleProperty, Implementation.Subtitle);
				this.SetCurrentValue(SubtitleAlignmentProperty, Implementation.SubtitleAlignment);
				this.SetCurrentValue(SubtitleFontFamilyProperty, Implementation.SubtitleFontFamily);
				this.SetCurrentValue(SubtitleFontSizeProperty, Implementation.SubtitleFontSize);
				this.SetCurrentValue(SubtitleFontStretchProperty, Implementation.SubtitleFontStretch);
				this.SetCurrentValue(SubtitleFontStyleProperty, Implementation.SubtitleFontStyle);
				this.SetCurrentValue(SubtitleFontWeightProperty, Implementation.SubtitleFontWeight);
				this.SetCurrentValue(SubtitleForegroundProperty, Implementation.SubtitleForeground);
				this.SetCurrentValue(SubtitleMarginProperty, Implementation.SubtitleMargin);
				this.SetCurrentValue(ThicknessProperty, Implementation.Thickness);
				// The title group repeats the subtitle pattern: text, alignment, the five font
				// properties, foreground and margin.
				this.SetCurrentValue(TitleProperty, Implementation.Title);
				this.SetCurrentValue(TitleAlignmentProperty, Implementation.TitleAlignment);
				this.SetCurrentValue(TitleFontFamilyProperty, Implementation.TitleFontFamily);
				this.SetCurrentValue(TitleFontSizeProperty, Implementation.TitleFontSize);
				this.SetCurrentValue(TitleFontStretchProperty, Implementation.TitleFontStretch);
				this.SetCurrentValue(TitleFontStyleProperty, Implementation.TitleFontStyle);
				this.SetCurrentValue(TitleFontWeightProperty, Implementation.TitleFontWeight);
				this.SetCurrentValue(TitleForegroundProperty, Implementation.TitleForeground);
				this.SetCurrentValue(TitleMarginProperty, Implementation.TitleMargin);
				// ToolTips, ToolTipStyle and ToolTipType are copied separately from the
				// DataToolTip* settings above. This method does not link the two groups.
				this.SetCurrentValue(ToolTipsProperty, Implementation.ToolTips);
				this.SetCurrentValue(ToolTipStyleProperty, Implementation.ToolTipStyle);
				this.SetCurrentValue(ToolTipTypeProperty, Implementation.ToolTipType);
				// Three duration and easing pairs are copied: the general transition, the
				// transition in and the transition out. Each value is read independently, so the
				// in and out pairs are not derived from the general one here.
				this.SetCurrentValue(TransitionDurationProperty, Implementation.TransitionDuration);
				this.SetCurrentValue(TransitionEasingFunctionProperty, Implementation.TransitionEasingFunction);
				this.SetCurrentValue(TransitionInDurationProperty, Implementation.TransitionInDuration);
				this.SetCurrentValue(TransitionInEasingFunctionProperty, Implementation.TransitionInEasingFunction);
				this.SetCurrentValue(TransitionOutDurationProperty, Implementation.TransitionOutDuration);
				this.SetCurrentValue(TransitionOutEasingFunctionProperty, Implementation.TransitionOutEasingFunction);
				// The trend line brushes, period, thickness and type are copied as plain values.
				// Any limit on the period is left to the property metadata.
				this.SetCurrentValue(TrendLineBrushesProperty, Implementation.TrendLineBrushes);
				this.SetCurrentValue(TrendLinePeriodProperty, Implementation.TrendLinePeriod);
				this.SetCurrentValue(TrendLineThicknessProperty, Implementation.TrendLineThickness);
				this.SetCurrentValue(TrendLineTypeProperty, Implementation.TrendLineType);
				this.SetCurrentValue(UnknownValuePlottingProperty, Implementation.UnknownValuePlotting);
				// ValueLines and its brushes and thickness are copied individually.
				this.SetCurrentValue(ValueLinesProperty, Implementation.ValueLines);
				this.SetCurrentValue(ValueLinesBrushesProperty, Implementation.ValueLinesBrushes);
				this.SetCurrentValue(ValueLinesThicknessProperty, Implementation.ValueLinesThickness);
				// The vertical scrollbar group mirrors the horizontal one, but with
				// VerticalViewScrollbarWidth at the end in place of a height.
				this.SetCurrentValue(VerticalViewScrollbarCornerRadiusProperty, Implementation.VerticalViewScrollbarCornerRadius);
				this.SetCurrentValue(VerticalViewScrollbarFillProperty, Implementation.VerticalViewScrollbarFill);
				this.SetCurrentValue(VerticalViewScrollbarInsetProperty, Implementation.VerticalViewScrollbarInset);
				this.SetCurrentValue(VerticalViewScrollbarMaxOpacityProperty, Implementation.VerticalViewScrollbarMaxOpacity);
				this.SetCurrentValue(VerticalViewScrollbarModeProperty, Implementation.VerticalViewScrollbarMode);
				this.SetCurrentValue(VerticalViewScrollbarOutlineProperty, Implementation.VerticalViewScrollbarOutline);
				this.SetCurrentValue(VerticalViewScrollbarPositionProperty, Implementation.VerticalViewScrollbarPosition);
				this.SetCurrentValue(VerticalViewScrollbarShouldAddAutoTrackInsetsProperty, Implementation.VerticalViewScrollbarShouldAddAutoTrackInsets);
				this.SetCurrentValue(VerticalViewScrollbarStrokeThicknessProperty, Implementation.VerticalViewScrollbarStrokeThickness);
				this.SetCurrentValue(VerticalViewScrollbarTrackEndInsetProperty, Implementation.VerticalViewScrollbarTrackEndInset);
				this.SetCurrentValue(VerticalViewScrollbarTrackStartInsetProperty, Implementation.VerticalViewScrollbarTrackStartInset);
				this.SetCurrentValue(VerticalViewScrollbarWidthProperty, Implementation.VerticalViewScrollbarWidth);
				// Viewport is read-only and is written through ViewportPropertyKey. It is the last
				// key-based write of the full resync.
				this.SetValue(ViewportPropertyKey, Implementation.Viewport);
				// The window rectangle is copied before its minimum height and width and the
				// window size minimums. This method does not check the rectangle against those
				// minimums.
				this.SetCurrentValue(WindowRectProperty, Implementation.WindowRect);
				this.SetCurrentValue(WindowRectMinHeightProperty, Implementation.WindowRectMinHeight);
				this.SetCurrentValue(WindowRectMinWidthProperty, Implementation.WindowRectMinWidth);
				this.SetCurrentValue(WindowSizeMinHeightProperty, Implementation.WindowSizeMinHeight);
				this.SetCurrentValue(WindowSizeMinWidthProperty, Implementation.WindowSizeMinWidth);
			}
			else
			{
				// A named change takes this switch. Each case mirrors its counterpart in the full
				// block above, so adding, renaming or changing how a property is written requires
				// editing both places, and usually the notification switch as well. A name with no
				// case here skips the write but still reaches the notification pass, which may
				// raise it anyway.
				switch (propertyName)
				{
					// The single-name path uses the same key-based SetValue as the full block.
					// Using SetCurrentValue with the public ActualBrushes property here would
					// throw, because that property is read-only.
					case "ActualBrushes":
						this.SetValue(ActualBrushesPropertyKey, Implementation.ActualBrushes);
						break;
					case "ActualItemsSource":
						this.SetValue(ActualItemsSourcePropertyKey, Implementation.ActualItemsSource);
						break;
					case "ActualOutlines":
						// ActualOutlines goes through SetCurrentValue on this path too, matching
						// the full block.
						this.SetCurrentValue(ActualOutlinesProperty, Implementation.ActualOutlines);
						break;
					case "AlignsGridLinesToPixels":
						this.SetCurrentValue(AlignsGridLinesToPixelsProperty, Implementation.AlignsGridLinesToPixels);
						break;
					case "AnimateSeriesWhenAxisRangeChanges":
						this.SetCurrentValue(AnimateSeriesWhenAxisRangeChangesProperty, Implementation.AnimateSeriesWhenAxisRangeChanges);
						break;
					case "AreaFillOpacity":
						this.SetCurrentValue(AreaFillOpacityProperty, Implementation.AreaFillOpacity);
						break;
					case "AutoCalloutsVisible":
						this.SetCurrentValue(AutoCalloutsVisibleProperty, Implementation.AutoCalloutsVisible);
						break;
					// Trace: Implementation reports "Brushes", this case writes BrushesProperty
					// once, and the second switch raises "Brushes". ActualBrushes is not touched
					// unless Implementation reports it separately.
					case "Brushes":
						this.SetCurrentValue(BrushesProperty, Implementation.Brushes);
						break;
					case "CalloutsAllowedPositions":
						this.SetCurrentValue(CalloutsAllowedPositionsProperty, Implementation.CalloutsAllowedPositions);
						break;
					case "CalloutsContentMemberPath":
						this.SetCurrentValue(CalloutsContentMemberPathProperty, Implementation.CalloutsContentMemberPath);
						break;
					case "CalloutsItemsSource":
						this.SetCurrentValue(CalloutsItemsSourceProperty, Implementation.CalloutsItemsSource);
						break;
					case "CalloutsLabelMemberPath":
						this.SetCurrentValue(CalloutsLabelMemberPathProperty, Implementation.CalloutsLabelMemberPath);
						break;
					case "CalloutStyleUpdatingEventEnabled":
						this.SetCurrentValue(CalloutStyleUpdatingEventEnabledProperty, Implementation.CalloutStyleUpdatingEventEnabled);
						break;
					case "CalloutsVisible":
						this.SetCurrentValue(CalloutsVisibleProperty, Implementation.CalloutsVisible);
						break;
					case "CalloutsXMemberPath":
						this.SetCurrentValue(CalloutsXMemberPathProperty, Implementation.CalloutsXMemberPath);
						break;
					case "CalloutsYMemberPath":
						this.SetCurrentValue(CalloutsYMemberPathProperty, Implementation.CalloutsYMemberPath);
						break;
					// "CommandCompleted" triggers one write here and one notification later, like
					// most plain settings.
					case "CommandCompleted":
						this.SetCurrentValue(CommandCompletedProperty, Implementation.CommandCompleted);
						break;
					case "ComputedPlotAreaMarginMode":
						this.SetCurrentValue(ComputedPlotAreaMarginModeProperty, Implementation.ComputedPlotAreaMarginMode);
						break;
					// The crosshair cases each write exactly one property. A caller that changes
					// several crosshair settings gets one pass through this method for each
					// reported name, not one combined update.
					case "CrosshairsAnnotationEnabled":
						this.SetCurrentValue(CrosshairsAnnotationEnabledProperty, Implementation.CrosshairsAnnotationEnabled);
						break;
					case "CrosshairsAnnotationXAxisBackground":
						this.SetCurrentValue(CrosshairsAnnotationXAxisBackgroundProperty, Implementation.CrosshairsAnnotationXAxisBackground);
						break;
					case "CrosshairsAnnotationXAxisPrecision":
						this.SetCurrentValue(CrosshairsAnnotationXAxisPrecisionProperty, Implementation.CrosshairsAnnotationXAxisPrecision);
						break;
					case "CrosshairsAnnotationXAxisTextColor":
						this.SetCurrentValue(CrosshairsAnnotationXAxisTextColorProperty, Implementation.CrosshairsAnnotationXAxisTextColor);
						break;
					case "CrosshairsAnnotationYAxisBackground":
						this.SetCurrentValue(CrosshairsAnnotationYAxisBackgroundProperty, Implementation.CrosshairsAnnotationYAxisBackground);
						break;
					case "CrosshairsAnnotationYAxisPrecision":
						this.SetCurrentValue(CrosshairsAnnotationYAxisPrecisionProperty, Implementation.CrosshairsAnnotationYAxisPrecision);
						break;
					case "CrosshairsAnnotationYAxisTextColor":
						this.SetCurrentValue(CrosshairsAnnotationYAxisTextColorProperty, Implementation.CrosshairsAnnotationYAxisTextColor);
						break;
					case "CrosshairsDisplayMode":
						this.SetCurrentValue(CrosshairsDisplayModeProperty, Implementation.CrosshairsDisplayMode);
						break;
					case "CrosshairsLineHorizontalStroke":
						this.SetCurrentValue(CrosshairsLineHorizontalStrokeProperty, Implementation.CrosshairsLineHorizontalStroke);
						break;
					case "CrosshairsLineThickness":
						this.SetCurrentValue(CrosshairsLineThicknessProperty, Implementation.CrosshairsLineThickness);
						break;
					case "CrosshairsLineVerticalStroke":
						this.SetCurrentValue(CrosshairsLineVerticalStrokeProperty, Implementation.CrosshairsLineVerticalStroke);
						break;
					case "CrosshairsSnapToData":
						this.SetCurrentValue(CrosshairsSnapToDataProperty, Implementation.CrosshairsSnapToData);
						break;
					// The data tooltip cases below keep the alphabetical order of the full block,
					// which makes it easy to compare the two lists side by side.
					case "DataToolTipBadgeMargin":
						this.SetCurrentValue(DataToolTipBadgeMarginProperty, Implementation.DataToolTipBadgeMargin);
						break;
					case "DataToolTipBadgeShape":
						this.SetCurrentValue(DataToolTipBadgeShapeProperty, Implementation.DataToolTipBadgeShape);
						break;
					case "DataToolTipDefaultPositionOffsetX":
						this.SetCurrentValue(DataToolTipDefaultPositionOffsetXProperty, Implementation.DataToolTipDefaultPositionOffsetX);
						break;
					case "DataToolTipDefaultPositionOffsetY":
						this.SetCurrentValue(DataToolTipDefaultPositionOffsetYProperty, Implementation.DataToolTipDefaultPositionOffsetY);
						break;
					case "DataToolTipExcludedColumns":
						this.SetCurrentValue(DataToolTipExcludedColumnsProperty, Implementation.DataToolTipExcludedColumns);
						break;
					case "DataToolTipExcludedSeries":
						this.SetCurrentValue(DataToolTipExcludedSeriesProperty, Implementation.DataToolTipExcludedSeries);
						break;
					case "DataToolTipGroupedPositionModeX":
						this.SetCurrentValue(DataToolTipGroupedPositionModeXProperty, Implementation.DataToolTipGroupedPositionModeX);
						break;
					case "DataToolTipGroupedPositionModeY":
						this.SetCurrentValue(DataToolTipGroupedPositionModeYProperty, Implementation.DataToolTipGroupedPositionModeY);
						break;
					case "DataToolTipGroupingMode":
						this.SetCurrentValue(DataToolTipGroupingModeProperty, Implementation.DataToolTipGroupingMode);
						break;
					case "DataToolTipGroupRowMargin":
						this.SetCurrentValue(DataToolTipGroupRowMarginProperty, Implementation.DataToolTipGroupRowMargin);
						break;
					case "DataToolTipGroupRowVisible":
						this.SetCurrentValue(DataToolTipGroupRowVisibleProperty, Implementation.DataToolTipGroupRowVisible);
						break;
					case "DataToolTipGroupTextColor":
						this.SetCurrentValue(DataToolTipGroupTextColorProperty, Implementation.DataToolTipGroupTextColor);
						break;
					case "DataToolTipGroupTextMargin":
						this.SetCurrentValue(DataToolTipGroupTextMarginProperty, Implementation.DataToolTipGroupTextMargin);
						break;
					// One incoming name fans out to four writes. Trace:
					// "DataToolTipGroupTextStyle" sets the four DataToolTipGroupTextFont*
					// properties here. The second switch then raises those four names and never
					// raises "DataToolTipGroupTextStyle" itself.
					case "DataToolTipGroupTextStyle":
						this.SetCurrentValue(DataToolTipGroupTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipGroupTextStyle, "Verdana"));
						this.SetCurrentValue(DataToolTipGroupTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipGroupTextStyle, 13d));
						this.SetCurrentValue(DataToolTipGroupTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipGroupTextStyle, FontWeights.Normal));
						this.SetCurrentValue(DataToolTipGroupTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipGroupTextStyle, FontStyles.Normal));
						break;
					case "DataToolTipHeaderFormatCulture":
						this.SetCurrentValue(DataToolTipHeaderFormatCultureProperty, Implementation.DataToolTipHeaderFormatCulture);
						break;
					case "DataToolTipHeaderFormatDate":
						this.SetCurrentValue(DataToolTipHeaderFormatDateProperty, Implementation.DataToolTipHeaderFormatDate);
						break;
					case "DataToolTipHeaderFormatSpecifiers":
						this.SetCurrentValue(DataToolTipHeaderFormatSpecifiersProperty, Implementation.DataToolTipHeaderFormatSpecifiers);
						break;
					case "DataToolTipHeaderFormatString":
						this.SetCurrentValue(DataToolTipHeaderFormatStringProperty, Implementation.DataToolTipHeaderFormatString);
						break;
					case "DataToolTipHeaderFormatTime":
						this.SetCurrentValue(DataToolTipHeaderFormatTimeProperty, Implementation.DataToolTipHeaderFormatTime);
						break;
					case "DataToolTipHeaderRowMargin":
						this.SetCurrentValue(DataToolTipHeaderRowMarginProperty, Implementation.DataToolTipHeaderRowMargin);
						break;
					case "DataToolTipHeaderRowVisible":
						this.SetCurrentValue(DataToolTipHeaderRowVisibleProperty, Implementation.DataToolTipHeaderRowVisible);
						break;
					case "DataToolTipHeaderText":
						this.SetCurrentValue(DataToolTipHeaderTextProperty, Implementation.DataToolTipHeaderText);
						break;
					case "DataToolTipHeaderTextColor":
						this.SetCurrentValue(DataToolTipHeaderTextColorProperty, Implementation.DataToolTipHeaderTextColor);
						break;
					case "DataToolTipHeaderTextMargin":
						this.SetCurrentValue(DataToolTipHeaderTextMarginProperty, Implementation.DataToolTipHeaderTextMargin);
						break;
					// "DataToolTipHeaderTextStyle" produces the same four FontUtil writes as the
					// header entries in the full block. The two copies must keep the same
					// defaults, or a full resync and a single change would give different header
					// fonts.
					case "DataToolTipHeaderTextStyle":
						this.SetCurrentValue(DataToolTipHeaderTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipHeaderTextStyle, "Verdana"));
						this.SetCurrentValue(DataToolTipHeaderTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipHeaderTextStyle, 13d));
						this.SetCurrentValue(DataToolTipHeaderTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipHeaderTextStyle, FontWeights.Normal));
						this.SetCurrentValue(DataToolTipHeaderTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipHeaderTextStyle, FontStyles.Normal));
						break;
					case "DataToolTipIncludedColumns":
						this.SetCurrentValue(DataToolTipIncludedColumnsProperty, Implementation.DataToolTipIncludedColumns);
						break;
					case "DataToolTipIncludedSeries":
						this.SetCurrentValue(DataToolTipIncludedSeriesProperty, Implementation.DataToolTipIncludedSeries);
						break;
					case "DataToolTipLabelDisplayMode":
						this.SetCurrentValue(DataToolTipLabelDisplayModeProperty, Implementation.DataToolTipLabelDisplayMode);
						break;
					case "DataToolTipLabelTextColor":
						this.SetCurrentValue(DataToolTipLabelTextColorProperty, Implementation.DataToolTipLabelTextColor);
						break;
					case "DataToolTipLabelTextMargin":
						this.SetCurrentValue(DataToolTipLabelTextMarginProperty, Implementation.DataToolTipLabelTextMargin);
						break;
					// The label text style case splits the style into four properties, in the same
					// order as the full block: family, size, weight, style.
					case "DataToolTipLabelTextStyle":
						this.SetCurrentValue(DataToolTipLabelTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipLabelTextStyle, "Verdana"));
						this.SetCurrentValue(DataToolTipLabelTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipLabelTextStyle, 13d));
						this.SetCurrentValue(DataToolTipLabelTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipLabelTextStyle, FontWeights.Normal));
						this.SetCurrentValue(DataToolTipLabelTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipLabelTextStyle, FontStyles.Normal));
						break;
					case "DataToolTipPositionOffsetX":
						this.SetCurrentValue(DataToolTipPositionOffsetXProperty, Implementation.DataToolTipPositionOffsetX);
						break;
					case "DataToolTipPositionOffsetY":
						this.SetCurrentValue(DataToolTipPositionOffsetYProperty, Implementation.DataToolTipPositionOffsetY);
						break;
					case "DataToolTipShouldUpdateWhenSeriesDataChanges":
						this.SetCurrentValue(DataToolTipShouldUpdateWhenSeriesDataChangesProperty, Implementation.DataToolTipShouldUpdateWhenSeriesDataChanges);
						break;
					case "DataToolTipSummaryLabelText":
						this.SetCurrentValue(DataToolTipSummaryLabelTextProperty, Implementation.DataToolTipSummaryLabelText);
						break;
					case "DataToolTipSummaryLabelTextColor":
						this.SetCurrentValue(DataToolTipSummaryLabelTextColorProperty, Implementation.DataToolTipSummaryLabelTextColor);
						break;
					// For "DataToolTipSummaryLabelTextStyle", the style is read four times from
					// Implementation, once for each FontUtil call, exactly as in the full resync.
					case "DataToolTipSummaryLabelTextStyle":
						this.SetCurrentValue(DataToolTipSummaryLabelTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipSummaryLabelTextStyle, "Verdana"));
						this.SetCurrentValue(DataToolTipSummaryLabelTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipSummaryLabelTextStyle, 13d));
						this.SetCurrentValue(DataToolTipSummaryLabelTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipSummaryLabelTextStyle, FontWeights.Normal));
						this.SetCurrentValue(DataToolTipSummaryLabelTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipSummaryLabelTextStyle, FontStyles.Normal));
						break;
					case "DataToolTipSummaryRowMargin":
						this.SetCurrentValue(DataToolTipSummaryRowMarginProperty, Implementation.DataToolTipSummaryRowMargin);
						break;
					case "DataToolTipSummaryTitleText":
						this.SetCurrentValue(DataToolTipSummaryTitleTextProperty, Implementation.DataToolTipSummaryTitleText);
						break;
					case "DataToolTipSummaryTitleTextColor":
						this.SetCurrentValue(DataToolTipSummaryTitleTextColorProperty, Implementation.DataToolTipSummaryTitleTextColor);
						break;
					case "DataToolTipSummaryTitleTextMargin":
						this.SetCurrentValue(DataToolTipSummaryTitleTextMarginProperty, Implementation.DataToolTipSummaryTitleTextMargin);
						break;
					// "DataToolTipSummaryTitleTextStyle" updates only font parts. The summary
					// title margin and colour have cases of their own above.
					case "DataToolTipSummaryTitleTextStyle":
						this.SetCurrentValue(DataToolTipSummaryTitleTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipSummaryTitleTextStyle, "Verdana"));
						this.SetCurrentValue(DataToolTipSummaryTitleTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipSummaryTitleTextStyle, 13d));
						this.SetCurrentValue(DataToolTipSummaryTitleTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipSummaryTitleTextStyle, FontWeights.Normal));
						this.SetCurrentValue(DataToolTipSummaryTitleTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipSummaryTitleTextStyle, FontStyles.Normal));
						break;
					case "DataToolTipSummaryType":
						this.SetCurrentValue(DataToolTipSummaryTypeProperty, Implementation.DataToolTipSummaryType);
						break;
					case "DataToolTipSummaryUnitsText":
						this.SetCurrentValue(DataToolTipSummaryUnitsTextProperty, Implementation.DataToolTipSummaryUnitsText);
						break;
					case "DataToolTipSummaryUnitsTextColor":
						this.SetCurrentValue(DataToolTipSummaryUnitsTextColorProperty, Implementation.DataToolTipSummaryUnitsTextColor);
						break;
					// Summary units style: four writes here, then four notifications in the second
					// switch under the derived DataToolTipSummaryUnitsTextFont* names.
					case "DataToolTipSummaryUnitsTextStyle":
						this.SetCurrentValue(DataToolTipSummaryUnitsTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipSummaryUnitsTextStyle, "Verdana"));
						this.SetCurrentValue(DataToolTipSummaryUnitsTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipSummaryUnitsTextStyle, 13d));
						this.SetCurrentValue(DataToolTipSummaryUnitsTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipSummaryUnitsTextStyle, FontWeights.Normal));
						this.SetCurrentValue(DataToolTipSummaryUnitsTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipSummaryUnitsTextStyle, FontStyles.Normal));
						break;
					case "DataToolTipSummaryValueTextColor":
						this.SetCurrentValue(DataToolTipSummaryValueTextColorProperty, Implementation.DataToolTipSummaryValueTextColor);
						break;
					// Summary value style is handled like the others. Its colour arrives under the
					// separate name "DataToolTipSummaryValueTextColor".
					case "DataToolTipSummaryValueTextStyle":
						this.SetCurrentValue(DataToolTipSummaryValueTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipSummaryValueTextStyle, "Verdana"));
						this.SetCurrentValue(DataToolTipSummaryValueTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipSummaryValueTextStyle, 13d));
						this.SetCurrentValue(DataToolTipSummaryValueTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipSummaryValueTextStyle, FontWeights.Normal));
						this.SetCurrentValue(DataToolTipSummaryValueTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipSummaryValueTextStyle, FontStyles.Normal));
						break;
					case "DataToolTipTitleTextColor":
						this.SetCurrentValue(DataToolTipTitleTextColorProperty, Implementation.DataToolTipTitleTextColor);
						break;
					case "DataToolTipTitleTextMargin":
						this.SetCurrentValue(DataToolTipTitleTextMarginProperty, Implementation.DataToolTipTitleTextMargin);
						break;
					// Title text style case. If Implementation reports the colour and the style as
					// two separate changes, they arrive in two calls to this method, each writing
					// only its own targets.
					case "DataToolTipTitleTextStyle":
						this.SetCurrentValue(DataToolTipTitleTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipTitleTextStyle, "Verdana"));
						this.SetCurrentValue(DataToolTipTitleTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipTitleTextStyle, 13d));
						this.SetCurrentValue(DataToolTipTitleTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipTitleTextStyle, FontWeights.Normal));
						this.SetCurrentValue(DataToolTipTitleTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipTitleTextStyle, FontStyles.Normal));
						break;
					case "DataToolTipUnitsDisplayMode":
						this.SetCurrentValue(DataToolTipUnitsDisplayModeProperty, Implementation.DataToolTipUnitsDisplayMode);
						break;
					case "DataToolTipUnitsText":
						this.SetCurrentValue(DataToolTipUnitsTextProperty, Implementation.DataToolTipUnitsText);
						break;
					case "DataToolTipUnitsTextColor":
						this.SetCurrentValue(DataToolTipUnitsTextColorProperty, Implementation.DataToolTipUnitsTextColor);
						break;
					case "DataToolTipUnitsTextMargin":
						this.SetCurrentValue(DataToolTipUnitsTextMarginProperty, Implementation.DataToolTipUnitsTextMargin);
						break;
					// Units text style case, with the same defaults as the full resync.
					case "DataToolTipUnitsTextStyle":
						this.SetCurrentValue(DataToolTipUnitsTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipUnitsTextStyle, "Verdana"));
						this.SetCurrentValue(DataToolTipUnitsTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipUnitsTextStyle, 13d));
						this.SetCurrentValue(DataToolTipUnitsTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipUnitsTextStyle, FontWeights.Normal));
						this.SetCurrentValue(DataToolTipUnitsTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipUnitsTextStyle, FontStyles.Normal));
						break;
					case "DataToolTipValueFormatAbbreviation":
						this.SetCurrentValue(DataToolTipValueFormatAbbreviationProperty, Implementation.DataToolTipValueFormatAbbreviation);
						break;
					case "DataToolTipValueFormatCulture":
						this.SetCurrentValue(DataToolTipValueFormatCultureProperty, Implementation.DataToolTipValueFormatCulture);
						break;
					case "DataToolTipValueFormatMaxFractions":
						this.SetCurrentValue(DataToolTipValueFormatMaxFractionsProperty, Implementation.DataToolTipValueFormatMaxFractions);
						break;
					case "DataToolTipValueFormatMinFractions":
						this.SetCurrentValue(DataToolTipValueFormatMinFractionsProperty, Implementation.DataToolTipValueFormatMinFractions);
						break;
					case "DataToolTipValueFormatMode":
						this.SetCurrentValue(DataToolTipValueFormatModeProperty, Implementation.DataToolTipValueFormatMode);
						break;
					case "DataToolTipValueFormatSpecifiers":
						this.SetCurrentValue(DataToolTipValueFormatSpecifiersProperty, Implementation.DataToolTipValueFormatSpecifiers);
						break;
					case "DataToolTipValueFormatString":
						this.SetCurrentValue(DataToolTipValueFormatStringProperty, Implementation.DataToolTipValueFormatString);
						break;
					case "DataToolTipValueFormatUseGrouping":
						this.SetCurrentValue(DataToolTipValueFormatUseGroupingProperty, Implementation.DataToolTipValueFormatUseGrouping);
						break;
					case "DataToolTipValueRowMargin":
						this.SetCurrentValue(DataToolTipValueRowMarginProperty, Implementation.DataToolTipValueRowMargin);
						break;
					case "DataToolTipValueRowVisible":
						this.SetCurrentValue(DataToolTipValueRowVisibleProperty, Implementation.DataToolTipValueRowVisible);
						break;
					case "DataToolTipValueTextColor":
						this.SetCurrentValue(DataToolTipValueTextColorProperty, Implementation.DataToolTipValueTextColor);
						break;
					case "DataToolTipValueTextMargin":
						this.SetCurrentValue(DataToolTipValueTextMarginProperty, Implementation.DataToolTipValueTextMargin);
						break;
					// This is the last of the ten style cases. Adding an eleventh text style would
					// need a full-block group, a case here and a case in the notification switch.
					case "DataToolTipValueTextStyle":
						this.SetCurrentValue(DataToolTipValueTextFontFamilyProperty, Infragistics.FontUtil.GetFontFamily(Implementation.DataToolTipValueTextStyle, "Verdana"));
						this.SetCurrentValue(DataToolTipValueTextFontSizeProperty, Infragistics.FontUtil.GetFontSize(Implementation.DataToolTipValueTextStyle, 13d));
						this.SetCurrentValue(DataToolTipValueTextFontWeightProperty, Infragistics.FontUtil.GetFontWeight(Implementation.DataToolTipValueTextStyle, FontWeights.Normal));
						this.SetCurrentValue(DataToolTipValueTextFontStyleProperty, Infragistics.FontUtil.GetFontStyle(Implementation.DataToolTipValueTextStyle, FontStyles.Normal));
						break;
					case "DataToolTipValueTextUseSeriesColors":
						this.SetCurrentValue(DataToolTipValueTextUseSeriesColorsProperty, Implementation.DataToolTipValueTextUseSeriesColors);
						break;
					case "DataToolTipValueTextWhenMissingData":
						this.SetCurrentValue(DataToolTipValueTextWhenMissingDataProperty, Implementation.DataToolTipValueTextWhenMissingData);
						break;
					// DomainType is read-only, so this case also writes it through
					// DomainTypePropertyKey.
					case "DomainType":
						this.SetValue(DomainTypePropertyKey, Implementation.DomainType);
						break;
					case "ExcludedProperties":
						this.SetCurrentValue(ExcludedPropertiesProperty, Implementation.ExcludedProperties);
						break;
					case "FinalValueAnnotationsBackground":
						this.SetCurrentValue(FinalValueAnnotationsBackgroundProperty, Implementation.FinalValueAnnotationsBackground);
						break;
					case "FinalValueAnnotationsPrecision":
						this.SetCurrentValue(FinalValueAnnotationsPrecisionProperty, Implementation.FinalValueAnnotationsPrecision);
						break;
					case "FinalValueAnnotationsTextColor":
						this.SetCurrentValue(FinalValueAnnotationsTextColorProperty, Implementation.FinalValueAnnotationsTextColor);
						break;
					case "FinalValueAnnotationsVisible":
						this.SetCurrentValue(FinalValueAnnotationsVisibleProperty, Implementation.FinalValueAnnotationsVisible);
						break;
					case "FocusBrush":
						this.SetCurrentValue(FocusBrushProperty, Implementation.FocusBrush);
						break;
					case "FocusMode":
						this.SetCurrentValue(FocusModeProperty, Implementation.FocusMode);
						break;
					case "GroupSorts":
						this.SetCurrentValue(GroupSortsProperty, Implementation.GroupSorts);
						break;
					case "HighlightedValuesDisplayMode":
						this.SetCurrentValue(HighlightedValuesDisplayModeProperty, Implementation.HighlightedValuesDisplayMode);
						break;
					case "HighlightingBehavior":
						this.SetCurrentValue(HighlightingBehaviorProperty, Implementation.HighlightingBehavior);
						break;
					case "HighlightingMode":
						this.SetCurrentValue(HighlightingModeProperty, Implementation.HighlightingMode);
						break;
					case "HorizontalViewScrollbarCornerRadius":
						this.SetCurrentValue(HorizontalViewScrollbarCornerRadiusProperty, Implementation.HorizontalViewScrollbarCornerRadius);
						break;
					case "HorizontalViewScrollbarFill":
						this.SetCurrentValue(HorizontalViewScrollbarFillProperty, Implementation.HorizontalViewScrollbarFill);
						break;
					case "HorizontalViewScrollbarHeight":
						this.SetCurrentValue(HorizontalViewScrollbarHeightProperty, Implementation.HorizontalViewScrollbarHeight);
						break;
					case "HorizontalViewScrollbarInset":
						this.SetCurrentValue(HorizontalViewScrollbarInsetProperty, Implementation.HorizontalViewScrollbarInset);
						break;
					case "HorizontalViewScrollbarMaxOpacity":
						this.SetCurrentValue(HorizontalViewScrollbarMaxOpacityProperty, Implementation.HorizontalViewScrollbarMaxOpacity);
						break;
					case "HorizontalViewScrollbarMode":
						this.SetCurrentValue(HorizontalViewScrollbarModeProperty, Implementation.HorizontalViewScrollbarMode);
						break;
					case "HorizontalViewScrollbarOutline":
						this.SetCurrentValue(HorizontalViewScrollbarOutlineProperty, Implementation.HorizontalViewScrollbarOutline);
						break;
					case "HorizontalViewScrollbarPosition":
						this.SetCurrentValue(HorizontalViewScrollbarPositionProperty, Implementation.HorizontalViewScrollbarPosition);
						break;
					case "HorizontalViewScrollbarShouldAddAutoTrackInsets":
						this.SetCurrentValue(HorizontalViewScrollbarShouldAddAutoTrackInsetsProperty, Implementation.HorizontalViewScrollbarShouldAddAutoTrackInsets);
						break;
					case "HorizontalViewScrollbarStrokeThickness":
						this.SetCurrentValue(HorizontalViewScrollbarStrokeThicknessProperty, Implementation.HorizontalViewScrollbarStrokeThickness);
						break;
					case "HorizontalViewScrollbarTrackEndInset":
						this.SetCurrentValue(HorizontalViewScrollbarTrackEndInsetProperty, Implementation.HorizontalViewScrollbarTrackEndInset);
						break;
					case "HorizontalViewScrollbarTrackStartInset":
						this.SetCurrentValue(HorizontalViewScrollbarTrackStartInsetProperty, Implementation.HorizontalViewScrollbarTrackStartInset);
						break;
					case "IncludedProperties":
						this.SetCurrentValue(IncludedPropertiesProperty, Implementation.IncludedProperties);
						break;
					// The Initial* cases write only the Initial* properties. A reported
					// "InitialFilterExpressions" or similar name has no case here and writes
					// nothing.
					case "InitialFilter":
						this.SetCurrentValue(InitialFilterProperty, Implementation.InitialFilter);
						break;
					case "InitialGroups":
						this.SetCurrentValue(InitialGroupsProperty, Implementation.InitialGroups);
						break;
					case "InitialHighlightFilter":
						this.SetCurrentValue(InitialHighlightFilterProperty, Implementation.InitialHighlightFilter);
						break;
					case "InitialSorts":
						this.SetCurrentValue(InitialSortsProperty, Implementation.InitialSorts);
						break;
					case "InitialSummaries":
						this.SetCurrentValue(InitialSummariesProperty, Implementation.InitialSummaries);
						break;
					case "InvalidateActions":
						this.SetCurrentValue(InvalidateActionsProperty, Implementation.InvalidateActions);
						break;
					// IsDetached, like the other read-only properties, is written through its key
					// on this path.
					case "IsDetached":
						this.SetValue(IsDetachedPropertyKey, Implementation.IsDetached);
						break;
					case "IsHorizontalZoomEnabled":
						this.SetCurrentValue(IsHorizontalZoomEnabledProperty, Implementation.IsHorizontalZoomEnabled);
						break;
					case "IsSeriesHighlightingEnabled":
						this.SetCurrentValue(IsSeriesHighlightingEnabledProperty, Implementation.IsSeriesHighlightingEnabled);
						break;
					case "IsVerticalZoomEnabled":
						this.SetCurrentValue(IsVerticalZoomEnabledProperty, Implementation.IsVerticalZoomEnabled);
						break;
					// Only ItemsSource is written here. ActualItemsSource changes only when
					// Implementation reports that name itself.
					case "ItemsSource":
						this.SetCurrentValue(ItemsSourceProperty, Implementation.ItemsSource);
						break;
					case "Legend":
						this.SetCurrentValue(LegendProperty, Implementation.Legend);
						break;
					case "LegendHighlightingMode":
						this.SetCurrentValue(LegendHighlightingModeProperty, Implementation.LegendHighlightingMode);
						break;
					case "LegendItemBadgeMode":
						this.SetCurrentValue(LegendItemBadgeModeProperty, Implementation.LegendItemBadgeMode);
						break;
					case "LegendItemBadgeShape":
						this.SetCurrentValue(LegendItemBadgeShapeProperty, Implementation.LegendItemBadgeShape);
						break;
					case "MarkerAutomaticBehavior":
						this.SetCurrentValue(MarkerAutomaticBehaviorProperty, Implementation.MarkerAutomaticBehavior);
						break;
					case "MarkerBrushes":
						this.SetCurrentValue(MarkerBrushesProperty, Implementation.MarkerBrushes);
						break;
					case "MarkerFillMode":
						this.SetCurrentValue(MarkerFillModeProperty, Implementation.MarkerFillMode);
						break;
					case "MarkerFillOpacity":
						this.SetCurrentValue(MarkerFillOpacityProperty, Implementation.MarkerFillOpacity);
						break;
					case "MarkerMaxCount":
						this.SetCurrentValue(MarkerMaxCountProperty, Implementation.MarkerMaxCount);
						break;
					case "MarkerOutlineMode":
						this.SetCurrentValue(MarkerOutlineModeProperty, Implementation.MarkerOutlineMode);
						break;
					case "MarkerOutlines":
						this.SetCurrentValue(MarkerOutlinesProperty, Implementation.MarkerOutlines);
						break;
					case "MarkerThickness":
						this.SetCurrentValue(MarkerThicknessProperty, Implementation.MarkerThickness);
						break;
					case "MarkerTypes":
						this.SetCurrentValue(MarkerTypesProperty, Implementation.MarkerTypes);
						break;
					case "OutlineMode":
						this.SetCurrentValue(OutlineModeProperty, Implementation.OutlineMode);
						break;
					case "Outlines":
						this.SetCurrentValue(OutlinesProperty, Implementation.Outlines);
						break;
					case "PlotAreaMargin":
						this.SetCurrentValue(PlotAreaMarginProperty, Implementation.PlotAreaMargin);
						break;
					case "Resolution":
						this.SetCurrentValue(ResolutionProperty, Implementation.Resolution);
						break;
					case "SelectionBehavior":
						this.SetCurrentValue(SelectionBehaviorProperty, Implementation.SelectionBehavior);
						break;
					case "SelectionBrush":
						this.SetCurrentValue(SelectionBrushProperty, Implementation.SelectionBrush);
						break;
					case "SelectionMode":
						this.SetCurrentValue(SelectionModeProperty, Implementation.SelectionMode);
						break;
					case "SeriesPlotAreaMarginHorizontalMode":
						this.SetCurrentValue(SeriesPlotAreaMarginHorizontalModeProperty, Implementation.SeriesPlotAreaMarginHorizontalMode);
						break;
					case "SeriesPlotAreaMarginVerticalMode":
						this.SetCurrentValue(SeriesPlotAreaMarginVerticalModeProperty, Implementation.SeriesPlotAreaMarginVerticalMode);
						break;
					case "ShouldAvoidAxisAnnotationCollisions":
						this.SetCurrentValue(ShouldAvoidAxisAnnotationCollisionsProperty, Implementation.ShouldAvoidAxisAnnotationCollisions);
						break;
					case "ShouldDisplayMockData":
						this.SetCurrentValue(ShouldDisplayMockDataProperty, Implementation.ShouldDisplayMockData);
						break;
					case "ShouldPanOnMaximumZoom":
						this.SetCurrentValue(ShouldPanOnMaximumZoomProperty, Implementation.ShouldPanOnMaximumZoom);
						break;
					case "ShouldUseSkeletonStyleForMockData":
						this.SetCurrentValue(ShouldUseSkeletonStyleForMockDataProperty, Implementation.ShouldUseSkeletonStyleForMockData);
						break;
					case "Subtitle":
						this.SetCurrentValue(SubtitleProperty, Implementation.Subtitle);
						break;
					case "SubtitleAlignment":
						this.SetCurrentValue(SubtitleAlignmentProperty, Implementation.SubtitleAlignment);
						break;
					case "SubtitleFontFamily":
						this.SetCurrentValue(SubtitleFontFamilyProperty, Implementation.SubtitleFontFamily);
						break;
					case "SubtitleFontSize":
						this.SetCurrentValue(SubtitleFontSizeProperty, Implementation.SubtitleFontSize);
						break;
					case "SubtitleFontStretch":
						this.SetCurrentValue(SubtitleFontStretchProperty, Implementation.SubtitleFontStretch);
						break;
					case "SubtitleFontStyle":
						this.SetCurrentValue(SubtitleFontStyleProperty, Implementation.SubtitleFontStyle);
						break;
					case "SubtitleFontWeight":
						this.SetCurrentValue(SubtitleFontWeightProperty, Implementation.SubtitleFontWeight);
						break;
					case "SubtitleForeground":
						this.SetCurrentValue(SubtitleForegroundProperty, Implementation.SubtitleForeground);
						break;
					case "SubtitleMargin":
						this.SetCurrentValue(SubtitleMarginProperty, Implementation.SubtitleMargin);
						break;
					case "Thickness":
						this.SetCurrentValue(ThicknessProperty, Implementation.Thickness);
						break;
					case "Title":
						this.SetCurrentValue(TitleProperty, Implementation.Title);
						break;
					case "TitleAlignment":
						this.SetCurrentValue(TitleAlignmentProperty, Implementation.TitleAlignment);
						break;
					case "TitleFontFamily":
						this.SetCurrentValue(TitleFontFamilyProperty, Implementation.TitleFontFamily);
						break;
					case "TitleFontSize":
						this.SetCurrentValue(TitleFontSizeProperty, Implementation.TitleFontSize);
						break;
					case "TitleFontStretch":
						this.SetCurrentValue(TitleFontStretchProperty, Implementation.TitleFontStretch);
						break;
					case "TitleFontStyle":
						this.SetCurrentValue(TitleFontStyleProperty, Implementation.TitleFontStyle);
						break;
					case "TitleFontWeight":
						this.SetCurrentValue(TitleFontWeightProperty, Implementation.TitleFontWeight);
						break;
					case "TitleForeground":
						this.SetCurrentValue(TitleForegroundProperty, Implementation.TitleForeground);
						break;
					case "TitleMargin":
						this.SetCurrentValue(TitleMarginProperty, Implementation.TitleMargin);
						break;
					case "ToolTips":
						this.SetCurrentValue(ToolTipsProperty, Implementation.ToolTips);
						break;
					case "ToolTipStyle":
						this.SetCurrentValue(ToolTipStyleProperty, Implementation.ToolTipStyle);
						break;
					case "ToolTipType":
						this.SetCurrentValue(ToolTipTypeProperty, Implementation.ToolTipType);
						break;
					case "TransitionDuration":
						this.SetCurrentValue(TransitionDurationProperty, Implementation.TransitionDuration);
						break;
					case "TransitionEasingFunction":
						this.SetCurrentValue(TransitionEasingFunctionProperty, Implementation.TransitionEasingFunction);
						break;
					case "TransitionInDuration":
						this.SetCurrentValue(TransitionInDurationProperty, Implementation.TransitionInDuration);
						break;
					case "TransitionInEasingFunction":
						this.SetCurrentValue(TransitionInEasingFunctionProperty, Implementation.TransitionInEasingFunction);
						break;
					case "TransitionOutDuration":
						this.SetCurrentValue(TransitionOutDurationProperty, Implementation.TransitionOutDuration);
						break;
					case "TransitionOutEasingFunction":
						this.SetCurrentValue(TransitionOutEasingFunctionProperty, Implementation.TransitionOutEasingFunction);
						break;
					case "TrendLineBrushes":
						this.SetCurrentValue(TrendLineBrushesProperty, Implementation.TrendLineBrushes);
						break;
					case "TrendLinePeriod":
						this.SetCurrentValue(TrendLinePeriodProperty, Implementation.TrendLinePeriod);
						break;
					case "TrendLineThickness":
						this.SetCurrentValue(TrendLineThicknessProperty, Implementation.TrendLineThickness);
						break;
					case "TrendLineType":
						this.SetCurrentValue(TrendLineTypeProperty, Implementation.TrendLineType);
						break;
					case "UnknownValuePlotting":
						this.SetCurrentValue(UnknownValuePlottingProperty, Implementation.UnknownValuePlotting);
						break;
					case "ValueLines":
						this.SetCurrentValue(ValueLinesProperty, Implementation.ValueLines);
						break;
					case "ValueLinesBrushes":
						this.SetCurrentValue(ValueLinesBrushesProperty, Implementation.ValueLinesBrushes);
						break;
					case "ValueLinesThickness":
						this.SetCurrentValue(ValueLinesThicknessProperty, Implementation.ValueLinesThickness);
						break;
					case "VerticalViewScrollbarCornerRadius":
						this.SetCurrentValue(VerticalViewScrollbarCornerRadiusProperty, Implementation.VerticalViewScrollbarCornerRadius);
						break;
					case "VerticalViewScrollbarFill":
						this.SetCurrentValue(VerticalViewScrollbarFillProperty, Implementation.VerticalViewScrollbarFill);
						break;
					case "VerticalViewScrollbarInset":
						this.SetCurrentValue(VerticalViewScrollbarInsetProperty, Implementation.VerticalViewScrollbarInset);
						break;
					case "VerticalViewScrollbarMaxOpacity":
						this.SetCurrentValue(VerticalViewScrollbarMaxOpacityProperty, Implementation.VerticalViewScrollbarMaxOpacity);
						break;
					case "VerticalViewScrollbarMode":
						this.SetCurrentValue(VerticalViewScrollbarModeProperty, Implementation.VerticalViewScrollbarMode);
						break;
					case "VerticalViewScrollbarOutline":
						this.SetCurrentValue(VerticalViewScrollbarOutlineProperty, Implementation.VerticalViewScrollbarOutline);
						break;
					case "VerticalViewScrollbarPosition":
						this.SetCurrentValue(VerticalViewScrollbarPositionProperty, Implementation.VerticalViewScrollbarPosition);
						break;
					case "VerticalViewScrollbarShouldAddAutoTrackInsets":
						this.SetCurrentValue(VerticalViewScrollbarShouldAddAutoTrackInsetsProperty, Implementation.VerticalViewScrollbarShouldAddAutoTrackInsets);
						break;
					case "VerticalViewScrollbarStrokeThickness":
						this.SetCurrentValue(VerticalViewScrollbarStrokeThicknessProperty, Implementation.VerticalViewScrollbarStrokeThickness);
						break;
					case "VerticalViewScrollbarTrackEndInset":
						this.SetCurrentValue(VerticalViewScrollbarTrackEndInsetProperty, Implementation.VerticalViewScrollbarTrackEndInset);
						break;
					case "VerticalViewScrollbarTrackStartInset":
						this.SetCurrentValue(VerticalViewScrollbarTrackStartInsetProperty, Implementation.VerticalViewScrollbarTrackStartInset);
						break;
					case "VerticalViewScrollbarWidth":
						this.SetCurrentValue(VerticalViewScrollbarWidthProperty, Implementation.VerticalViewScrollbarWidth);
						break;
					// Viewport is written through ViewportPropertyKey, matching the full block.
					case "Viewport":
						this.SetValue(ViewportPropertyKey, Implementation.Viewport);
						break;
					case "WindowRect":
						this.SetCurrentValue(WindowRectProperty, Implementation.WindowRect);
						break;
					case "WindowRectMinHeight":
						this.SetCurrentValue(WindowRectMinHeightProperty, Implementation.WindowRectMinHeight);
						break;
					case "WindowRectMinWidth":
						this.SetCurrentValue(WindowRectMinWidthProperty, Implementation.WindowRectMinWidth);
						break;
					case "WindowSizeMinHeight":
						this.SetCurrentValue(WindowSizeMinHeightProperty, Implementation.WindowSizeMinHeight);
						break;
					case "WindowSizeMinWidth":
						this.SetCurrentValue(WindowSizeMinWidthProperty, Implementation.WindowSizeMinWidth);
						break;
				}
			}

			// The notification pass runs after all the writes above have completed, so listeners
			// never see a notification ahead of the value it refers to. It tests the same
			// condition again because the two passes use different lists of names.
			if (System.String.IsNullOrEmpty(propertyName))
			{
				// The empty string is the INotifyPropertyChanged convention for "all properties
				// may have changed". One notification covers the whole resync, instead of 247
				// separate ones. A null input is also reported as "".
				this.OnPropertyChanged("");
			}
			else
			{
			    // This switch decides which names are announced. It is a separate list from the
			    // write switch, so a name can be written without being announced or announced
			    // without being written. What happens depends on which lists contain it.
			    switch (propertyName)
			    {
					// For a text style, the four derived font names are raised in the same order
					// as their writes. A listener watching "DataToolTipGroupTextStyle" on this
					// control gets no notification, since no property of that name is written
					// here.
					case "DataToolTipGroupTextStyle":
						this.OnPropertyChanged("DataToolTipGroupTextFontFamily");
						this.OnPropertyChanged("DataToolTipGroupTextFontSize");
						this.OnPropertyChanged("DataToolTipGroupTextFontWeight");
						this.OnPropertyChanged("DataToolTipGroupTextFontStyle");
						break;
					// The header style announces its four derived names. Each OnPropertyChanged
					// call runs only after all four header writes are done, so a handler for the
					// family already sees the new size, weight and style.
					case "DataToolTipHeaderTextStyle":
						this.OnPropertyChanged("DataToolTipHeaderTextFontFamily");
						this.OnPropertyChanged("DataToolTipHeaderTextFontSize");
						this.OnPropertyChanged("DataToolTipHeaderTextFontWeight");
						this.OnPropertyChanged("DataToolTipHeaderTextFontStyle");
						break;
					// Label style: four notifications for the four properties written by the
					// matching write case.
					case "DataToolTipLabelTextStyle":
						this.OnPropertyChanged("DataToolTipLabelTextFontFamily");
						this.OnPropertyChanged("DataToolTipLabelTextFontSize");
						this.OnPropertyChanged("DataToolTipLabelTextFontWeight");
						this.OnPropertyChanged("DataToolTipLabelTextFontStyle");
						break;
					// Summary label style: the notification names must match the derived property
					// names exactly, since handlers compare strings.
					case "DataToolTipSummaryLabelTextStyle":
						this.OnPropertyChanged("DataToolTipSummaryLabelTextFontFamily");
						this.OnPropertyChanged("DataToolTipSummaryLabelTextFontSize");
						this.OnPropertyChanged("DataToolTipSummaryLabelTextFontWeight");
						this.OnPropertyChanged("DataToolTipSummaryLabelTextFontStyle");
						break;
					// Summary title style: four notifications follow;
					// "DataToolTipSummaryTitleTextStyle" itself is never raised.
					case "DataToolTipSummaryTitleTextStyle":
						this.OnPropertyChanged("DataToolTipSummaryTitleTextFontFamily");
						this.OnPropertyChanged("DataToolTipSummaryTitleTextFontSize");
						this.OnPropertyChanged("DataToolTipSummaryTitleTextFontWeight");
						this.OnPropertyChanged("DataToolTipSummaryTitleTextFontStyle");
						break;
					// Summary units style: four notifications for the derived font properties.
					case "DataToolTipSummaryUnitsTextStyle":
						this.OnPropertyChanged("DataToolTipSummaryUnitsTextFontFamily");
						this.OnPropertyChanged("DataToolTipSummaryUnitsTextFontSize");
						this.OnPropertyChanged("DataToolTipSummaryUnitsTextFontWeight");
						this.OnPropertyChanged("DataToolTipSummaryUnitsTextFontStyle");
						break;
					// Summary value style: four notifications for the derived font properties.
					case "DataToolTipSummaryValueTextStyle":
						this.OnPropertyChanged("DataToolTipSummaryValueTextFontFamily");
						this.OnPropertyChanged("DataToolTipSummaryValueTextFontSize");
						this.OnPropertyChanged("DataToolTipSummaryValueTextFontWeight");
						this.OnPropertyChanged("DataToolTipSummaryValueTextFontStyle");
						break;
					// Title text style: four notifications, matching the four writes in the title
					// style case above.
					case "DataToolTipTitleTextStyle":
						this.OnPropertyChanged("DataToolTipTitleTextFontFamily");
						this.OnPropertyChanged("DataToolTipTitleTextFontSize");
						this.OnPropertyChanged("DataToolTipTitleTextFontWeight");
						this.OnPropertyChanged("DataToolTipTitleTextFontStyle");
						break;
					// Units text style: four notifications for the derived font properties.
					case "DataToolTipUnitsTextStyle":
						this.OnPropertyChanged("DataToolTipUnitsTextFontFamily");
						this.OnPropertyChanged("DataToolTipUnitsTextFontSize");
						this.OnPropertyChanged("DataToolTipUnitsTextFontWeight");
						this.OnPropertyChanged("DataToolTipUnitsTextFontStyle");
						break;
					// Value text style is the last fan-out case. Every other name this switch
					// recognises is forwarded unchanged by the shared body below.
					case "DataToolTipValueTextStyle":
						this.OnPropertyChanged("DataToolTipValueTextFontFamily");
						this.OnPropertyChanged("DataToolTipValueTextFontSize");
						this.OnPropertyChanged("DataToolTipValueTextFontWeight");
						this.OnPropertyChanged("DataToolTipValueTextFontStyle");
						break;
					// All of these labels share one body that raises the incoming name as is. The
					// order of case labels has no effect in C#. Each name written by the first
					// switch, apart from the ten text styles, appears somewhere in this list. The
					// list also contains names with no write case, which are only announced.
					case "DataToolTipGroupRowMargin":
					case "DataToolTipGroupTextColor":
					case "DataToolTipLabelTextColor":
					case "DataToolTipTitleTextColor":
					case "DataToolTipUnitsTextColor":
					case "DataToolTipValueRowMargin":
					case "DataToolTipValueTextColor":
					case "CalloutsContentMemberPath":
					case "DataToolTipExcludedSeries":
					case "DataToolTipIncludedSeries":
					case "VerticalViewScrollbarFill":
					case "VerticalViewScrollbarMode":
					case "DataToolTipHeaderRowMargin":
					case "DataToolTipHeaderTextColor":
					case "ComputedPlotAreaMarginMode":
					case "DataToolTipExcludedColumns":
					case "DataToolTipGroupRowVisible":
					case "DataToolTipGroupTextMargin":
					case "DataToolTipIncludedColumns":
					case "DataToolTipLabelTextMargin":
					case "DataToolTipPositionOffsetX":
					case "DataToolTipPositionOffsetY":
					case "DataToolTipTitleTextMargin":
					case "DataToolTipUnitsTextMargin":
					case "DataToolTipValueFormatMode":
					case "DataToolTipValueRowVisible":
					case "DataToolTipValueTextMargin":
					// "HighlightFilterExpressions" has no write case. When Implementation reports
					// it, the control only forwards the notification, and no dependency property
					// is updated by this method.
					case "HighlightFilterExpressions":
					// "InitialSummaryDescriptions" is forwarded only; it is written by neither the
					// full block nor the write switch.
					case "InitialSummaryDescriptions":
					case "TransitionInEasingFunction":
					case "VerticalViewScrollbarInset":
					case "VerticalViewScrollbarWidth":
					case "DataToolTipSummaryLabelTextColor":
					case "DataToolTipSummaryTitleTextColor":
					case "DataToolTipSummaryUnitsTextColor":
					case "DataToolTipSummaryValueTextColor":
					case "CalloutStyleUpdatingEventEnabled":
					case "DataToolTipValueFormatSpecifiers":
					case "SeriesPlotAreaMarginVerticalMode":
					// Read-only properties such as ActualBrushes are announced as well. A listener
					// learns of the change even though the value can only be set through its key.
					case "ActualBrushes":
					case "InitialFilter":
					case "InitialGroups":
					case "MarkerBrushes":
					case "SelectionMode":
					case "TitleFontSize":
					case "TrendLineType":
					case "ActualItemsSource":
					// "FilterExpressions" and "GroupDescriptions" are notification-only names. A
					// handler reacting to them must read the current value from wherever it lives,
					// since this method writes nothing for them.
					case "FilterExpressions":
					case "GroupDescriptions":
					case "InvalidateActions":
					case "MarkerFillOpacity":
					case "MarkerOutlineMode":
					case "SelectionBehavior":
					case "SubtitleAlignment":
					case "SubtitleFontStyle":
					case "ValueLinesBrushes":
					case "ActualOutlines":
					case "MarkerOutlines":
					case "MarkerFillMode":
					case "MarkerMaxCount":
					case "PlotAreaMargin":
					case "SelectionBrush":
					case "SubtitleMargin":
					case "TitleAlignment":
					case "TitleFontStyle":
					case "AlignsGridLinesToPixels":
					case "CalloutsLabelMemberPath":
					case "CrosshairsLineThickness":
					case "DataToolTipGroupingMode":
					// "InitialSortDescriptions" is forwarded without a write, unlike
					// "InitialSorts" further down, which is both written and announced.
					case "InitialSortDescriptions":
					case "IsHorizontalZoomEnabled":
					case "MarkerAutomaticBehavior":
					case "AnimateSeriesWhenAxisRangeChanges":
					case "DataToolTipDefaultPositionOffsetX":
					case "DataToolTipDefaultPositionOffsetY":
					case "DataToolTipHeaderFormatSpecifiers":
					case "DataToolTipSummaryTitleTextMargin":
					case "DataToolTipValueFormatUseGrouping":
					case "HorizontalViewScrollbarMaxOpacity":
					// "InitialHighlightFilterExpressions" is forwarded only.
					// "InitialHighlightFilter" has both a write and a notification.
					case "InitialHighlightFilterExpressions":
					case "ShouldUseSkeletonStyleForMockData":
					case "VerticalViewScrollbarCornerRadius":
					case "AreaFillOpacity":
					case "CalloutsVisible":
					case "MarkerThickness":
					case "TitleFontFamily":
					case "TitleFontWeight":
					case "TitleForeground":
					case "TrendLinePeriod":
					case "AutoCalloutsVisible":
					case "CalloutsItemsSource":
					case "CalloutsXMemberPath":
					case "CalloutsYMemberPath":
					case "LegendItemBadgeMode":
					// "SummaryDescriptions" and "SelectedSeriesItems" are forwarded without any
					// write in this method.
					case "SummaryDescriptions":
					case "ValueLinesThickness":
					case "SelectedSeriesItems":
					case "SubtitleFontStretch":
					case "WindowRectMinHeight":
					case "WindowSizeMinHeight":
					case "Brushes":
					case "CalloutsAllowedPositions":
					// "InitialFilterExpressions" and "InitialGroupDescriptions" are announced
					// only. Trace: a report of "InitialGroupDescriptions" skips the write switch
					// entirely and reaches this body, which raises "InitialGroupDescriptions".
					case "InitialFilterExpressions":
					case "InitialGroupDescriptions":
					case "TransitionEasingFunction":
					case "CommandCompleted":
					case "HighlightingMode":
					case "InitialSummaries":
					// "SortDescriptions" is forwarded only.
					case "SortDescriptions":
					case "SubtitleFontSize":
					case "TitleFontStretch":
					case "TrendLineBrushes":
					case "CrosshairsAnnotationEnabled":
					case "DataToolTipSummaryUnitsText":
					case "DataToolTipHeaderFormatDate":
					case "DataToolTipHeaderFormatTime":
					case "DataToolTipHeaderRowVisible":
					case "DataToolTipHeaderTextMargin":
					case "DataToolTipLabelDisplayMode":
					case "DataToolTipUnitsDisplayMode":
					case "DataToolTipSummaryLabelText":
					case "DataToolTipSummaryRowMargin":
					case "DataToolTipSummaryTitleText":
					case "HorizontalViewScrollbarFill":
					case "HorizontalViewScrollbarMode":
					case "IsSeriesHighlightingEnabled":
					case "TransitionOutEasingFunction":
					case "CrosshairsAnnotationXAxisBackground":
					case "CrosshairsAnnotationYAxisBackground":
					case "DataToolTipValueTextUseSeriesColors":
					case "DataToolTipValueTextWhenMissingData":
					case "HorizontalViewScrollbarCornerRadius":
					case "ShouldAvoidAxisAnnotationCollisions":
					case "CrosshairsAnnotationXAxisPrecision":
					case "CrosshairsAnnotationXAxisTextColor":
					case "CrosshairsAnnotationYAxisPrecision":
					case "CrosshairsAnnotationYAxisTextColor":
					case "DataToolTipValueFormatAbbreviation":
					case "DataToolTipValueFormatMaxFractions":
					case "DataToolTipValueFormatMinFractions":
					case "SeriesPlotAreaMarginHorizontalMode":
					case "VerticalViewScrollbarTrackEndInset":
					case "CrosshairsDisplayMode":
					case "DataToolTipBadgeShape":
					case "DataToolTipHeaderText":
					// "GroupSortDescriptions" is forwarded only, while "GroupSorts" below is both
					// written and announced.
					case "GroupSortDescriptions":
					case "IsVerticalZoomEnabled":
					case "ShouldDisplayMockData":
					case "TransitionOutDuration":
					case "CrosshairsLineHorizontalStroke":
					case "DataToolTipHeaderFormatCulture":
					case "FinalValueAnnotationsPrecision":
					case "FinalValueAnnotationsTextColor":
					case "HorizontalViewScrollbarOutline":
					case "CrosshairsLineVerticalStroke":
					case "DataToolTipValueFormatString":
					case "FinalValueAnnotationsVisible":
					case "HighlightedValuesDisplayMode":
					case "HorizontalViewScrollbarInset":
					// "InitialGroupSortDescriptions" is forwarded only.
					case "InitialGroupSortDescriptions":
					case "VerticalViewScrollbarOutline":
					case "CrosshairsSnapToData":
					case "DataToolTipUnitsText":
					case "HighlightingBehavior":
					case "LegendItemBadgeShape":
					case "TransitionInDuration":
					case "UnknownValuePlotting":
					case "DataToolTipBadgeMargin":
					case "DataToolTipSummaryType":
					case "InitialHighlightFilter":
					case "LegendHighlightingMode":
					case "ShouldPanOnMaximumZoom":
					case "DataToolTipGroupedPositionModeX":
					case "DataToolTipGroupedPositionModeY":
					case "FinalValueAnnotationsBackground":
					case "HorizontalViewScrollbarPosition":
					case "VerticalViewScrollbarMaxOpacity":
					case "DataToolTipHeaderFormatString":
					case "DataToolTipValueFormatCulture":
					case "HorizontalViewScrollbarHeight":
					case "VerticalViewScrollbarPosition":
					case "DataToolTipShouldUpdateWhenSeriesDataChanges":
					// DomainType and IsDetached are read-only but are still announced by name
					// after their key-based writes.
					case "DomainType":
					case "FocusBrush":
					case "GroupSorts":
					case "IsDetached":
					case "Resolution":
					case "ValueLines":
					case "WindowRect":
					case "ExcludedProperties":
					case "IncludedProperties":
					// "FocusedSeriesItems" is forwarded only.
					case "FocusedSeriesItems":
					case "SubtitleFontFamily":
					case "SubtitleFontWeight":
					case "SubtitleForeground":
					case "TransitionDuration":
					case "TrendLineThickness":
					case "WindowRectMinWidth":
					case "WindowSizeMinWidth":
					case "FocusMode":
					case "Thickness":
					case "HorizontalViewScrollbarShouldAddAutoTrackInsets":
					case "HorizontalViewScrollbarStrokeThickness":
					case "HorizontalViewScrollbarTrackStartInset":
					case "HorizontalViewScrollbarTrackEndInset":
					case "VerticalViewScrollbarStrokeThickness":
					case "VerticalViewScrollbarTrackStartInset":
					case "InitialSorts":
					case "ToolTipStyle":
					case "ItemsSource":
					case "MarkerTypes":
					case "OutlineMode":
					case "TitleMargin":
					case "ToolTipType":
					case "Legend":
					case "Outlines":
					case "Subtitle":
					case "ToolTips":
					// Viewport is announced after its key-based write has completed.
					case "Viewport":
					case "Title":
					// A name that is in none of these labels and none of the style cases,
					// including an unknown or misspelled one, raises nothing.
					case "VerticalViewScrollbarShouldAddAutoTrackInsets":
			            // The incoming string itself is raised, not a new literal, so the name a
			            // listener receives is exactly the one Implementation reported.
			            this.OnPropertyChanged(propertyName);
			            break;
			    }
			}
		}
    }
}
