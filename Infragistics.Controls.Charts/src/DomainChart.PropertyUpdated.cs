/*
 * Routes each property change on the chart wrapper to where it takes effect. OnPropertyUpdated
 * first raises PropertyChanged, then uses a switch on the property name to push the value to the
 * wrapped XamDataChart, its series or axes, the DataAdapter, or a store of data tooltip settings,
 * and finally calls two override hooks and the toolbar provider. Some user-set values, such as
 * ItemsSource, Brushes and Outlines, are first resolved into Actual* values, and those Actual*
 * values are what get pushed onward. Data tooltip settings are kept in a name-keyed dictionary
 * with an insertion-ordered key list, and the whole set is replayed onto each data tooltip
 * annotation layer. The file also exposes the getter-only sort, group, filter and summary
 * collections and the SelectionMode property, which reports through this same dispatcher.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Collections;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.DataSource;

namespace Infragistics.Controls.Charts
{
    internal abstract partial class DomainChart : IWidgetInternalObject, INotifyPropertyChanged, IDataLegendTarget, Infragistics.Controls.Toolbar.IToolbarTarget
    {
        /// <summary>
        /// Central dispatcher for every property change, called with the property name and its old
        /// and new values. The order is fixed: PropertyChanged listeners are notified first, then
        /// the built-in propagation runs, and the override hooks run last. Names that match no case
        /// still reach the hooks and the toolbar provider.
        /// </summary>
        protected virtual void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            // With no subscribers the event is skipped. Listeners run before the switch, so they
            // can see a state the chart and series have not picked up yet.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // The lambdas passed to OnDataChart, ForAllSeries and ForEachDataSeries read the
            // property when they run, not when they are created. If any of these helpers runs them
            // later, the latest value is applied.
            switch (propertyName)
            {
                // Swaps the wrapped chart: the old chart is released before the new one is
                // initialized. The "as" casts turn a null or non-XamDataChart value into null
                // before it is passed on.
                case DataChartPropertyName:
                    ReleaseChart(oldValue as XamDataChart);
                    InitializeChart(newValue as XamDataChart);
                    break;

                case ShouldUseSkeletonStyleForMockDataPropertyName:
                case ShouldDisplayMockDataPropertyName:
					// Either mock-data flag can change what the resolved items source and brush
					// collections should be, so all three derived values are computed again. Their
					// own Actual* cases below push them to the adapter and the chart.
					ActualItemsSource = ResolveItemsSource();
                    ActualBrushes = ResolveBrushCollection(Brushes);
                    ActualOutlines = ResolveBrushCollection(Outlines);
                    break;

                case ActualBrushesPropertyName:
                    // The chart receives the resolved ActualBrushes, never the raw Brushes
                    // collection. This case, like the outlines case, also passes true and the
                    // property name to OnDataChart.
                    OnDataChart(chart => chart.Brushes = ActualBrushes, true, propertyName);
                    break;

                case ActualOutlinesPropertyName:
                    OnDataChart(chart => chart.Outlines = ActualOutlines, true, propertyName);
                    break;

                case ActualItemsSourcePropertyName:
                    // While mock data is shown, a change of items source also recomputes both
                    // brush collections, so the colors follow the data now being displayed.
                    if (this.ShouldDisplayMockData)
                    {
                        ActualBrushes = ResolveBrushCollection(Brushes);
                        ActualOutlines = ResolveBrushCollection(Outlines);
                    }
                    // The adapter is only ever fed ActualItemsSource, which is the resolved value,
                    // not ItemsSource directly.
                    DataAdapter.ItemsSource = ActualItemsSource;
                    break;

                case ItemsSourcePropertyName:
                    // ItemsSource is not forwarded directly. It is resolved first, and the
                    // ActualItemsSource case then hands the result to the adapter.
                    ActualItemsSource = ResolveItemsSource();
                    break;

                case IncludedPropertiesPropertyName:
                    // Column inclusion and exclusion are adapter settings, so they go to
                    // DataAdapter rather than to the chart.
                    DataAdapter.IncludedProperties = IncludedProperties;
                    break;

                case ExcludedPropertiesPropertyName:
                    DataAdapter.ExcludedProperties = ExcludedProperties;
                    break;

                case BrushesPropertyName:
                    ActualBrushes = ResolveBrushCollection(Brushes);
                    break;

                case OutlinesPropertyName:
                    ActualOutlines = ResolveBrushCollection(Outlines);
                    break;

                case LegendPropertyName:
                    OnDataChart(chart => chart.Legend = this.Legend);
                    break;

                case HighlightingModePropertyName:
                    OnDataChart(chart => chart.HighlightingMode = this.HighlightingMode);
                    break;

                case HighlightingBehaviorPropertyName:
                    OnDataChart(chart => chart.HighlightingBehavior = this.HighlightingBehavior);
                    break;

                case LegendHighlightingModePropertyName:
                    OnDataChart(chart => chart.LegendHighlightingMode = this.LegendHighlightingMode);
                    break;

                case LegendItemBadgeShapePropertyName:
                    OnDataChart(chart => chart.LegendItemBadgeShape = this.LegendItemBadgeShape);
                    break;

                case LegendItemBadgeModePropertyName:
                    OnDataChart(chart => chart.LegendItemBadgeMode = this.LegendItemBadgeMode);
                    break;

                case PlotAreaMarginPropertyName:
                    OnDataChart(chart => chart.PlotAreaMargin = this.PlotAreaMargin);
                    break;

                case ComputedPlotAreaMarginModePropertyName:
                    // The chart does not get the property value as it stands. It gets whatever
                    // ResolveComputedPlotAreaMarginMode returns.
                    OnDataChart(chart => chart.ComputedPlotAreaMarginMode = ResolveComputedPlotAreaMarginMode());
                    break;

                case IsHorizontalZoomEnabledPropertyName:
                    OnDataChart(chart => chart.IsHorizontalZoomEnabled = IsHorizontalZoomEnabled);
                    break;

                case IsVerticalZoomEnabledPropertyName:
                    OnDataChart(chart => chart.IsVerticalZoomEnabled = IsVerticalZoomEnabled);
                    break;

                case WindowRectPropertyName:
                    // The window and zoom-limit cases, and the title and selection cases, pass
                    // false as the second argument to OnDataChart, where most other chart-level
                    // cases use the default.
                    OnDataChart(chart => chart.WindowRect = WindowRect, false);
                    break;

                case WindowRectMinWidthPropertyName:
                    OnDataChart(chart => chart.WindowRectMinWidth = WindowRectMinWidth, false);
                    break;

                case WindowRectMinHeightPropertyName:
                    OnDataChart(chart => chart.WindowRectMinHeight = WindowRectMinHeight, false);
                    break;

                case WindowSizeMinWidthPropertyName:
                    OnDataChart(chart => chart.WindowSizeMinWidth = WindowSizeMinWidth, false);
                    break;

                case WindowSizeMinHeightPropertyName:
                    OnDataChart(chart => chart.WindowSizeMinHeight = WindowSizeMinHeight, false);
                    break;

                case TitlePropertyName:
                    OnDataChart(chart => chart.Title = Title, false);
                    break;

                case SubtitlePropertyName:
                    OnDataChart(chart => chart.Subtitle = Subtitle, false);
                    break;

                case TitleAlignmentPropertyName:
                    OnDataChart(chart => chart.TitleHorizontalAlignment = TitleAlignment);
                    break;

                case SubtitleAlignmentPropertyName:
                    OnDataChart(chart => chart.SubtitleHorizontalAlignment = SubtitleAlignment);
                    break;

                case UnknownValuePlottingPropertyName:
                    // iterate over all series and assign the UnknownValuePlotting property if applicable
                    ForAllSeries(series =>
                    {
                        // Only series that implement IUnknownValuePlotting are updated. Any other
                        // series is skipped without error.
                        if (series is IUnknownValuePlotting)
                        {
                            ((IUnknownValuePlotting)series).UnknownValuePlotting = UnknownValuePlotting;
                        }
                    });
                    break;

                case IsSeriesHighlightingEnabledPropertyName:
                    // iterate over all series and assign the IsSeriesHighlightingEnabled property
					ForAllSeries(series =>
                    {
                        // Applied to every series reached by ForAllSeries. The marker, outline and
                        // thickness cases below use ForEachDataSeries instead.
                        series.IsHighlightingEnabled = IsSeriesHighlightingEnabled;
                    });
                    break;

                case HighlightedValuesDisplayModePropertyName:
                    // iterate over all series and assign HighlightedValuesDisplayMode property
                    ForEachDataSeries(series =>
                    {
                        series.HighlightedValuesDisplayMode = HighlightedValuesDisplayMode;
                    });
                    break;

                case ThicknessPropertyName:
                    // iterate over all series and assign Thickness property
                    if (!double.IsNaN(Thickness))
                        ForEachDataSeries(series =>
                        {
                            // A NaN Thickness is never pushed, so series keep whatever thickness
                            // they already have. For example, Thickness 2.0 sets 2.0 on each data
                            // series, while NaN leaves all of them unchanged.
                            series.Thickness = Thickness;
                        });
                    break;

                case OutlineModePropertyName:
                    // iterate over all series and assign OutlineMode property
                    ForEachDataSeries(series =>
                    {
                        series.OutlineMode = OutlineMode;
                    });
                    break;

                case MarkerFillOpacityPropertyName:
                    // iterate over all series and assign MarkerFillOpacity property
                    ForEachDataSeries(series =>
                    {
                        series.MarkerFillOpacity = MarkerFillOpacity;
                    });
                    break;

                case MarkerThicknessPropertyName:
                    // iterate over all series and assign MarkerThickness property
                    if (!double.IsNaN(MarkerThickness))
                        ForEachDataSeries(series =>
                        {
                            // Marker settings go through the Update* methods on each series rather
                            // than through plain property setters. As with Thickness, a NaN
                            // MarkerThickness is not applied.
                            series.UpdateMarkerThickness(MarkerThickness);
                        });
                    break;

                case MarkerOutlineModePropertyName:
                    // iterate over all series and assign MarkerOutlineMode property
                    ForEachDataSeries(series =>
                    {
                        series.UpdateMarkerOutlineMode(MarkerOutlineMode);
                    });
                    break;

                case MarkerFillModePropertyName:
                    // iterate over all series and assign MarkerFillMode property
                    ForEachDataSeries(series =>
                    {
                        series.UpdateMarkerFillMode(MarkerFillMode);
                    });
                    break;

                case ResolutionPropertyName:
                    // As with Thickness, a NaN Resolution is skipped. A real value is set on every
                    // series reached by ForAllSeries.
                    if (!double.IsNaN(Resolution))
                        ForAllSeries(series =>
                        {
                            series.Resolution = Resolution;
                        });
                    break;

                case AreaFillOpacityPropertyName:
                    // A NaN AreaFillOpacity is skipped. Any other value goes to every series
                    // reached by ForAllSeries.
                    if (!double.IsNaN(AreaFillOpacity))
    					ForAllSeries(series =>
                        {
                            series.AreaFillOpacity = AreaFillOpacity;
                        });
                    break;

                case ShouldAvoidAxisAnnotationCollisionsPropertyName:
                    ForAllAxes(axis =>
                    {
                        // One flag drives two axis settings: avoiding annotation collisions and
                        // keeping annotations in view. Both are set to the same value on each
                        // axis.
                        axis.ShouldAvoidAnnotationCollisions = ShouldAvoidAxisAnnotationCollisions;
                        axis.ShouldKeepAnnotationsInView = ShouldAvoidAxisAnnotationCollisions;
                    }, true);
                    break;

                case ShouldPanOnMaximumZoomPropertyName:
                    OnDataChart(chart => chart.ShouldPanOnMaximumZoom = ShouldPanOnMaximumZoom);
                    break;

                case TrendLineTypePropertyName:
                case TrendLineThicknessPropertyName:
                case TrendLineBrushesPropertyName:
                case TrendLinePeriodPropertyName:
                    // Any of the four trend line settings reapplies the trend lines as a whole for
                    // each series, with its index. That way type, thickness, brushes and period
                    // stay consistent with one another.
                    ForAllSeries((series, i) => ApplyTrendLines(series, i));
                    break;

                case MarkerMaxCountPropertyName:
                    // Changing the marker count reapplies all marker settings to each data series,
                    // by index, rather than changing one field.
                    ForEachDataSeries((series, i) => ApplyMarkers(series, i));
                    break;

                case MarkerTypesPropertyName:
                    // Unhooks the old collection so that edits to a collection no longer in use
                    // stop reapplying markers. A value that is not an
                    // ObservableCollection<MarkerType> is neither unhooked nor hooked.
                    if (oldValue as ObservableCollection<MarkerType> != null)
                    {
                        ((ObservableCollection<MarkerType>)oldValue).CollectionChanged -= OnMarkerTypesCollectionChanged;
                    }
                    // Hooks the new collection so that adding, removing or replacing items in
                    // place also reapplies markers, not only replacing the whole collection.
                    if (newValue as ObservableCollection<MarkerType> != null)
                    {
                        ((ObservableCollection<MarkerType>)newValue).CollectionChanged += OnMarkerTypesCollectionChanged;
                    }
                    ForEachDataSeries((series, i) => ApplyMarkers(series, i));
                    break;

                case MarkerAutomaticBehaviorPropertyName:
                    {
                        // The chart's MarkerAutomaticBehavior is set first, and only then are
                        // markers reapplied to each data series.
                        OnDataChart(chart =>
                        {
                            chart.MarkerAutomaticBehavior = this.MarkerAutomaticBehavior;
                        });
                        ForEachDataSeries((series, i) => ApplyMarkers(series, i));
                    }
                    break;

                case MarkerBrushesPropertyName:
                    OnDataChart(chart => chart.MarkerBrushes = this.MarkerBrushes);
                    break;

                case MarkerOutlinesPropertyName:
                    OnDataChart(chart => chart.MarkerOutlines = this.MarkerOutlines);
                    break;

                case AlignsGridLinesToPixelsPropertyName:
                    OnDataChart(chart => chart.AlignsGridLinesToPixels = this.AlignsGridLinesToPixels);
                    break;

                case AnimateSeriesWhenAxisRangeChangesPropertyName:
                    OnDataChart(chart => chart.AnimateSeriesWhenAxisRangeChanges = this.AnimateSeriesWhenAxisRangeChanges);
                    break;

                case CrosshairsDisplayModePropertyName:
                case ToolTipTypePropertyName:
                case CrosshairsSnapToDataPropertyName:
                case AutoCalloutsVisiblePropertyName:
                case CalloutsItemsSourcePropertyName:
                case CalloutsXMemberPathPropertyName:
                case CalloutsYMemberPathPropertyName:
                case CrosshairsLineThicknessPropertyName:
                case CalloutsLabelMemberPathPropertyName:
                case CrosshairsAnnotationEnabledPropertyName:
                case CrosshairsLineVerticalStrokePropertyName:
                case FinalValueAnnotationsVisiblePropertyName:
                case CalloutsVisiblePropertyName:
                case CrosshairsAnnotationXAxisBackgroundPropertyName:
                case CrosshairsAnnotationYAxisBackgroundPropertyName:
                case CrosshairsLineHorizontalStrokePropertyName:
                case FinalValueAnnotationsPrecisionPropertyName:
                case FinalValueAnnotationsTextColorPropertyName:
                case CrosshairsAnnotationXAxisTextColorPropertyName:
                case CrosshairsAnnotationYAxisTextColorPropertyName:
                case CrosshairsAnnotationXAxisPrecisionPropertyName:
                case CrosshairsAnnotationYAxisPrecisionPropertyName:
                case FinalValueAnnotationsBackgroundPropertyName:
                case CalloutsAllowedPositionsPropertyName:
                case CalloutsContentMemberPathPropertyName:
                    // Crosshair, callout, final-value and tooltip-type settings are not patched
                    // into the existing series. Instead, a full series rebuild from the data
                    // adapter is queued. IsRepopulatingSeries is passed by reference, so QueueWork
                    // can read and update that flag.
                    this.QueueWork(DoRepopulateSeriesFromDataAdapter, ref this.IsRepopulatingSeries);
                    break;

                case DataToolTipDefaultPositionOffsetXPropertyName:
                case DataToolTipDefaultPositionOffsetYPropertyName:
                case DataToolTipValueFormatUseGroupingPropertyName:
                case DataToolTipHeaderFormatSpecifiersPropertyName:
                case DataToolTipSummaryTitleTextMarginPropertyName:
                case DataToolTipHeaderTextPropertyName:
                case DataToolTipBadgeShapePropertyName:
                case DataToolTipUnitsTextPropertyName:
                case DataToolTipSummaryTypePropertyName:
                case DataToolTipBadgeMarginPropertyName:
                case DataToolTipPositionOffsetXPropertyName:
                case DataToolTipPositionOffsetYPropertyName:
                case DataToolTipIncludedColumnsPropertyName:
                case DataToolTipExcludedColumnsPropertyName:
                case DataToolTipValueFormatModePropertyName:
                case DataToolTipValueRowVisiblePropertyName:
                case DataToolTipValueTextMarginPropertyName:
                case DataToolTipHeaderTextColorPropertyName:
                case DataToolTipHeaderRowMarginPropertyName:
                case DataToolTipHeaderTextStylePropertyName:
                case DataToolTipGroupTextMarginPropertyName:
                case DataToolTipGroupRowVisiblePropertyName:
                case DataToolTipUnitsTextMarginPropertyName:
                case DataToolTipTitleTextMarginPropertyName:
                case DataToolTipLabelTextMarginPropertyName:
                case DataToolTipGroupingModePropertyName:
                case DataToolTipSummaryUnitsTextPropertyName:
                case DataToolTipHeaderFormatDatePropertyName:
                case DataToolTipHeaderFormatTimePropertyName:
                case DataToolTipHeaderTextMarginPropertyName:
                case DataToolTipHeaderRowVisiblePropertyName:
                case DataToolTipSummaryTitleTextPropertyName:
                case DataToolTipSummaryRowMarginPropertyName:
                case DataToolTipSummaryLabelTextPropertyName:
                case DataToolTipUnitsDisplayModePropertyName:
                case DataToolTipLabelDisplayModePropertyName:
                case DataToolTipValueFormatStringPropertyName:
                case DataToolTipValueTextWhenMissingDataPropertyName:
                case DataToolTipValueTextUseSeriesColorsPropertyName:
                case DataToolTipHeaderFormatCulturePropertyName:
                case DataToolTipValueFormatAbbreviationPropertyName:
                case DataToolTipValueFormatMaxFractionsPropertyName:
                case DataToolTipValueFormatMinFractionsPropertyName:
                case DataToolTipGroupedPositionModeXPropertyName:
                case DataToolTipGroupedPositionModeYPropertyName:
                case DataToolTipIncludedSeriesPropertyName:
                case DataToolTipExcludedSeriesPropertyName:
                case DataToolTipValueRowMarginPropertyName:
                case DataToolTipValueTextColorPropertyName:
                case DataToolTipValueTextStylePropertyName:
                case DataToolTipGroupTextColorPropertyName:
                case DataToolTipGroupRowMarginPropertyName:
                case DataToolTipGroupTextStylePropertyName:
                case DataToolTipUnitsTextColorPropertyName:
                case DataToolTipUnitsTextStylePropertyName:
                case DataToolTipTitleTextColorPropertyName:
                case DataToolTipTitleTextStylePropertyName:
                case DataToolTipLabelTextColorPropertyName:
                case DataToolTipLabelTextStylePropertyName:
                case DataToolTipShouldUpdateWhenSeriesDataChangesPropertyName:
                case DataToolTipValueFormatCulturePropertyName:
                case DataToolTipHeaderFormatStringPropertyName:
                case DataToolTipValueFormatSpecifiersPropertyName:
                case DataToolTipSummaryTitleTextColorPropertyName:
                case DataToolTipSummaryTitleTextStylePropertyName:
                case DataToolTipSummaryValueTextColorPropertyName:
                case DataToolTipSummaryValueTextStylePropertyName:
                case DataToolTipSummaryLabelTextColorPropertyName:
                case DataToolTipSummaryLabelTextStylePropertyName:
                case DataToolTipSummaryUnitsTextColorPropertyName:
                case DataToolTipSummaryUnitsTextStylePropertyName:
                    // All data tooltip settings go through one path that records them and replays
                    // them onto the data tooltip layers. Text-style entries are split into font
                    // parts there.
                    OnDataToolTipPropertyChanged(propertyName, oldValue, newValue);
                    break;

                case SelectionModePropertyName:
                    OnDataChart(chart => chart.SelectionMode = this.SelectionMode, false);
                    break;
                case FocusModePropertyName:
                    OnDataChart(chart => chart.FocusMode = this.FocusMode, false);
                    break;
                case SelectionBehaviorPropertyName:
                    OnDataChart(chart => chart.SelectionBehavior = this.SelectionBehavior, false);
                    break;
                case SelectionBrushPropertyName:
                    OnDataChart(chart => chart.SelectionBrush = this.SelectionBrush, false);
                    break;
                case FocusBrushPropertyName:
                    OnDataChart(chart => chart.FocusBrush = this.FocusBrush, false);
                    break;

                // Scrollbar mode, look, size and position settings are each copied straight to the
                // matching chart property.
                case HorizontalViewScrollbarModePropertyName:
                    OnDataChart(chart => chart.HorizontalViewScrollbarMode = this.HorizontalViewScrollbarMode);
                    break;
                case VerticalViewScrollbarModePropertyName:
                    OnDataChart(chart => chart.VerticalViewScrollbarMode = this.VerticalViewScrollbarMode);
                    break;

                case HorizontalViewScrollbarCornerRadiusPropertyName:
                    OnDataChart(chart => chart.HorizontalViewScrollbarCornerRadius = HorizontalViewScrollbarCornerRadius);
                    break;
                case HorizontalViewScrollbarFillPropertyName:
                    OnDataChart(chart => chart.HorizontalViewScrollbarFill = HorizontalViewScrollbarFill);
                    break;
                case HorizontalViewScrollbarMaxOpacityPropertyName:
                    OnDataChart(chart => chart.HorizontalViewScrollbarMaxOpacity = HorizontalViewScrollbarMaxOpacity);
                    break;
                case HorizontalViewScrollbarOutlinePropertyName:
                    OnDataChart(chart => chart.HorizontalViewScrollbarOutline = HorizontalViewScrollbarOutline);
                    break;
                case HorizontalViewScrollbarStrokeThicknessPropertyName:
                    OnDataChart(chart => chart.HorizontalViewScrollbarStrokeThickness = HorizontalViewScrollbarStrokeThickness);
                    break;
                case VerticalViewScrollbarCornerRadiusPropertyName:
                    OnDataChart(chart => chart.VerticalViewScrollbarCornerRadius = VerticalViewScrollbarCornerRadius);
                    break;
                case VerticalViewScrollbarFillPropertyName:
                    OnDataChart(chart => chart.VerticalViewScrollbarFill = VerticalViewScrollbarFill);
                    break;
                case VerticalViewScrollbarMaxOpacityPropertyName:
                    OnDataChart(chart => chart.VerticalViewScrollbarMaxOpacity = VerticalViewScrollbarMaxOpacity);
                    break;
                case VerticalViewScrollbarOutlinePropertyName:
                    OnDataChart(chart => chart.VerticalViewScrollbarOutline = VerticalViewScrollbarOutline);
                    break;
                case VerticalViewScrollbarStrokeThicknessPropertyName:
                    OnDataChart(chart => chart.VerticalViewScrollbarStrokeThickness = VerticalViewScrollbarStrokeThickness);
                    break;

                case HorizontalViewScrollbarHeightPropertyName:
                    OnDataChart(chart => chart.HorizontalViewScrollbarHeight = HorizontalViewScrollbarHeight);
                    break;
                case HorizontalViewScrollbarInsetPropertyName:
                    OnDataChart(chart => chart.HorizontalViewScrollbarInset = HorizontalViewScrollbarInset);
                    break;
                case HorizontalViewScrollbarShouldAddAutoTrackInsetsPropertyName:
                    OnDataChart(chart => chart.HorizontalViewScrollbarShouldAddAutoTrackInsets = HorizontalViewScrollbarShouldAddAutoTrackInsets);
                    break;
                case HorizontalViewScrollbarTrackStartInsetPropertyName:
                    OnDataChart(chart => chart.HorizontalViewScrollbarTrackStartInset = HorizontalViewScrollbarTrackStartInset);
                    break;
                case HorizontalViewScrollbarTrackEndInsetPropertyName:
                    OnDataChart(chart => chart.HorizontalViewScrollbarTrackEndInset = HorizontalViewScrollbarTrackEndInset);
                    break;

                case VerticalViewScrollbarPositionPropertyName:
                    OnDataChart(chart => chart.VerticalViewScrollbarPosition = this.VerticalViewScrollbarPosition);
                    break;
                case HorizontalViewScrollbarPositionPropertyName:
                    OnDataChart(chart => chart.HorizontalViewScrollbarPosition = this.HorizontalViewScrollbarPosition);
                    break;
                case ValueLinesPropertyName:
                    // Same subscription swap as for MarkerTypes: the old
                    // ObservableCollection<ValueLayerValueMode> is unhooked and the new one
                    // hooked. Here a change leads to a queued series rebuild rather than a marker
                    // reapply.
                    if (oldValue as ObservableCollection<ValueLayerValueMode> != null)
                    {
                        ((ObservableCollection<ValueLayerValueMode>)oldValue).CollectionChanged -= OnValueModesCollectionChanged;
                    }
                    if (newValue as ObservableCollection<ValueLayerValueMode> != null)
                    {
                        ((ObservableCollection<ValueLayerValueMode>)newValue).CollectionChanged += OnValueModesCollectionChanged;
                    }
                    // The rebuild is queued even when neither value is an observable collection,
                    // for example when the property is set to null.
                    this.QueueWork(DoRepopulateSeriesFromDataAdapter, ref this.IsRepopulatingSeries);
                    break;
            }

            // Hooks for derived types and platform code run after the built-in handling, in this
            // order, for every property name, including names that no case matched.
            this.PropertyUpdatedOverride(propertyName, oldValue, newValue);
            this.PropertyUpdatedOverridePlatform(propertyName, oldValue, newValue);

            // The toolbar provider is told about the change only once it has been loaded. Changes
            // made before that are not replayed to it here.
            if (this.IsToolbarProviderLoaded)
            {
                this.DomainChartToolbarProvider.OnTargetPropertyChanged(this, propertyName, oldValue, newValue);
            }
        }

        /// <summary>
        /// Turns one data tooltip property change into stored overlay entries. A *TextStyle value
        /// that is a FontInfo is split into four entries, with Verdana and Normal passed as
        /// fallbacks. For example, DataToolTipHeaderTextStyle becomes the keys
        /// DataToolTipHeaderTextFontSize, FontStyle, FontFamily and FontWeight. A TextStyle value
        /// that is not a FontInfo, such as null, stores nothing and leaves any earlier font entries
        /// in place.
        /// </summary>
        private void OnDataToolTipPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (propertyName.EndsWith("TextStyle"))
            {
                if (newValue is FontInfo fontInfo)
                {
                    double sz = FontUtil.GetFontSize(fontInfo);
                    FontFamily ff = FontUtil.GetFontFamily(fontInfo, "Verdana");
                    FontWeight fw = FontUtil.GetFontWeight(fontInfo, FontWeights.Normal);
                    FontStyle fs = FontUtil.GetFontStyle(fontInfo, FontStyles.Normal);
                    string propName = propertyName.Replace("TextStyle", "Text");
                    ApplyDataTooltipProperty(propName + "FontSize", sz);
                    ApplyDataTooltipProperty(propName + "FontStyle", fs);
                    ApplyDataTooltipProperty(propName + "FontFamily", ff);
                    ApplyDataTooltipProperty(propName + "FontWeight", fw);
                }
            }
            else
            {
                ApplyDataTooltipProperty(propertyName, newValue);
            }
        }

        /// <summary>
        /// Stores or overwrites one overlay value, then replays the full overlay set onto each data
        /// tooltip annotation layer, not just the changed key. A key is added to the ordered list
        /// only on its first use, so later updates keep its original position and the list never
        /// holds duplicates.
        /// </summary>
        private void ApplyDataTooltipProperty(string propertyName, object propValue)
        {
            if (!_dataToolTipOverlays.ContainsKey(propertyName))
            {
                _dataToolTipOverlaysList.Add(propertyName);
                _dataToolTipOverlays.Add(propertyName, propValue);
            }
            else
            {
                _dataToolTipOverlays[propertyName] = propValue;
            }
            ForEachAnnotationLayer(l =>
            {
                if (AnnotationLayerProxy.IsDataToolTipLayer(l))
                {
                    ApplyDataTooltipOverlays(l);
                }
            });
        }

        /// <summary>
        /// Replays every stored overlay onto one tooltip layer, in the order the keys were first
        /// set. The DataToolTip prefix is removed before the name is passed to the proxy. For
        /// example, DataToolTipHeaderTextFontSize is applied as HeaderTextFontSize, while a key
        /// without the prefix is passed unchanged.
        /// </summary>
        private void ApplyDataTooltipOverlays(Series l)
        {
            for (int i = 0; i < _dataToolTipOverlaysList.Count; i++)
            {
                string key = _dataToolTipOverlaysList[i];
                object val = _dataToolTipOverlays[key];
                // The list and the dictionary are always updated together in
                // ApplyDataTooltipProperty, so each listed key has a value here.
                if (key.StartsWith("DataToolTip"))
                {
                    key = key.Substring("DataToolTip".Length);
                }
                AnnotationLayerProxy.UpdateDataToolTipPropertyByName(l, key, val);
            }
        }

        /// <summary>
        /// Handles the CollectionChanged event of the MarkerTypes collection.
        /// </summary>
        private void OnMarkerTypesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any in-place edit of the subscribed MarkerTypes collection reapplies markers to each
            // data series, whatever kind of change it was.
            ForEachDataSeries((series, i) => ApplyMarkers(series, i));
        }

        /// <summary>
        /// Handles the CollectionChanged event of the ValueModes collection.
        /// </summary>
        private void OnValueModesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // An in-place edit of the ValueLines collection queues the same series rebuild as
            // replacing the collection does.
            this.QueueWork(DoRepopulateSeriesFromDataAdapter, ref this.IsRepopulatingSeries);
        }

        /// <summary>
        /// The property has no setter, so the collection instance cannot be replaced. Callers
        /// change sorting by editing its contents.
        /// </summary>
        [JsonAPITreatAsCollection]
        [WidgetDependencyProperty(false)]
        public ChartSortDescriptionCollection SortDescriptions
        {
            get
            {
                return _sortDescriptions;
            }
        }

        /// <summary>
        /// Sort Expressions which will be used when sorting the data to create grouped views.
        /// </summary>
        [JsonAPITreatAsCollection]
        [WidgetDependencyProperty(false)]
        public ChartSortDescriptionCollection GroupSortDescriptions
        {
            // Getter-only like SortDescriptions: it returns the same backing instance every time.
            get
            {
                return _groupSortDescriptions;
            }
        }


        /// <summary>
        /// Sort Expressions which will be used when grouping the data to create grouped views.
        /// </summary>
        [JsonAPITreatAsCollection]
        [WidgetDependencyProperty(false)]
        public ChartSortDescriptionCollection GroupDescriptions
        {
            // Getter-only: grouping is changed by editing this collection, never by assigning a
            // new one.
            get
            {
                return _groupDescriptions;
            }
        }


        /// <summary>
        /// Filter Expressions which will be used when filtering the data for the chart view.
        /// </summary>
        [JsonAPITreatAsCollection]
        [BlazorAlwaysWriteback]
        [WidgetDependencyProperty(false)]
        public FilterExpressionCollection FilterExpressions
        {
            // Getter-only. Filters are added to and removed from this one instance.
            get
            {
                return _filterExpressions;
            }
        }


        /// <summary>
        /// A separate getter-only filter collection, kept apart from FilterExpressions.
        /// </summary>
        [JsonAPITreatAsCollection]
        [BlazorAlwaysWriteback]
        [WidgetDependencyProperty(false)]
        public FilterExpressionCollection HighlightFilterExpressions
        {
            get
            {
                return _highlightFilterExpressions;
            }
        }


        /// <summary>
        /// Summary Expressions which will be used when grouping the data to create grouped views.
        /// </summary>
        [JsonAPITreatAsCollection]
        [WidgetDependencyProperty(false)]
        public ChartSummaryDescriptionCollection SummaryDescriptions
        {
            // Getter-only, like the other description collections above.
            get
            {
                return _summaryDescriptions;
            }
        }


        /// <summary>
        /// Reports through OnPropertyUpdated only when the value actually changes. Setting the
        /// value it already has does nothing, so the chart is not touched and no PropertyChanged
        /// event is raised.
        /// </summary>
        [WidgetDefaultString("auto")]
        public SeriesSelectionMode SelectionMode
        {
            get { return _selectionMode; }

            set
            {
                var old = _selectionMode;
                _selectionMode = value;
                if (old != _selectionMode)
                {
                    // The old value is captured before assignment, so the dispatcher receives the
                    // true previous mode. The SelectionMode case then copies the new mode to the
                    // chart.
                    this.OnPropertyUpdated(SelectionModePropertyName, old, _selectionMode);
                }
            }
        }
    }
}
