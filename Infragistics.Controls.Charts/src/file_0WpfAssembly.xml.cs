using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    // Summary:
    //     Represents a base chart control that provides common visual elements that the
    //     derived chart controls may use. This class is abstract.
    public abstract partial class XamDomainChart : System.Windows.Controls.Control, System.ComponentModel.INotifyPropertyChanged, Infragistics.Controls.Toolbar.IToolbarTarget, System.Runtime.CompilerServices.IWidgetExternalObject
    {
        // Summary:
        //     Gets or sets the value a data point should take in cases where no data is available
        //     for it, so that valid tooltips can be generated.
        //
        // Returns:
        //     The value a data point should take in cases where no data is available for it,
        //     so that valid tooltips can be generated.
        public string DataToolTipValueTextWhenMissingData
        {
            get { return (string)GetValue(DataToolTipValueTextWhenMissingDataProperty); }
            set { SetValue(DataToolTipValueTextWhenMissingDataProperty, value); }
        }
        
        // Summary:
        //     Gets the type of domain - categorical or numeric.
        //
        // Returns:
        //     The type of domain which helps determine how the chart is rendered and what calculations
        //     are done as a result of data set.
        public DomainType DomainType
        {
            get { return (DomainType)GetValue(DomainTypeProperty); }
            private set { SetValue(DomainTypePropertyKey, value); }
        }
        
        // Summary:
        //     Gets/sets a collection of properties to exclude when the ItemsSource is a non-flat
        //     data source. Will be ignored for flat data sources.
        //
        // Returns:
        //     Returns a collection of properties to exclude when the ItemsSource is a non-flat
        //     data source. Will be ignored for flat data sources.
        [System.ComponentModel.TypeConverter(typeof(Infragistics.Controls.StringArrayConverter))]
        public string[] ExcludedProperties
        {
            get { return (string[])GetValue(ExcludedPropertiesProperty); }
            set { SetValue(ExcludedPropertiesProperty, value); }
        }
        
        // Summary:
        //     Gets a collection of expressions that determine which data is shown in the chart.
        //
        // Returns:
        //     A collection of expressions that determine which data is shown on the chart.
        [JsonAPITreatAsCollection]
        public Infragistics.Controls.DataSource.FilterExpressionCollection FilterExpressions
        {
            get { return this.Implementation.FilterExpressions; }
        }

        // Summary:
        //     Gets or sets a brush for the final value annotations for a series.
        //
        // Returns:
        //     The brush used for the final value annotations.
        public Brush FinalValueAnnotationsBackground
        {
            get { return (Brush)GetValue(FinalValueAnnotationsBackgroundProperty); }
            set { SetValue(FinalValueAnnotationsBackgroundProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the number of decimals that are show in the final value annotations.
        //
        // Returns:
        //     The number of decimals that is already set.
        public int FinalValueAnnotationsPrecision
        {
            get { return (int)GetValue(FinalValueAnnotationsPrecisionProperty); }
            set { SetValue(FinalValueAnnotationsPrecisionProperty, value); }
        }
        
        // Summary:
        //     Gets or sets brush for the text of the final value annotations for a series.
        //
        // Returns:
        //     The brush used for the final value annotations text.
        public Brush FinalValueAnnotationsTextColor
        {
            get { return (Brush)GetValue(FinalValueAnnotationsTextColorProperty); }
            set { SetValue(FinalValueAnnotationsTextColorProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value indicating whether to show a final value annotation.
        //
        // Returns:
        //     A value indicating whether to show a final value annotation.
        public bool FinalValueAnnotationsVisible
        {
            get { return (bool)GetValue(FinalValueAnnotationsVisibleProperty); }
            set { SetValue(FinalValueAnnotationsVisibleProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the brush used when highlighting a chart and the item or series
        //     highlighting mode has a value of ChartHighlightingMode.Brush.
        //
        // Returns:
        //     The brush used when displaying highlighting.
        public Brush FocusBrush
        {
            get { return (Brush)GetValue(FocusBrushProperty); }
            set { SetValue(FocusBrushProperty, value); }
        }
        
        // Summary:
        //     Gets the collection of chart items currently focused. The focus system is a temporary
        //     selection, through moving the mouse over a data point or using the keyboard.
        //
        // Returns:
        //     A collection of chart items currently focused.
        [JsonAPITreatAsCollection]
        public ChartSelectedItemCollection FocusedSeriesItems
        {
            get { return this.Implementation.FocusedSeriesItems; }
        }
        
        // Summary:
        //     Gets or sets whether focused items and/or series are enabled.
        //
        // Returns:
        //     The mode used for focusing items and/or series.
        public SeriesSelectionMode FocusMode
        {
            get { return (SeriesSelectionMode)GetValue(FocusModeProperty); }
            set { SetValue(FocusModeProperty, value); }
        }
        
        // Summary:
        //     Gets a collection of expressions used to group the chart's underlying data.
        //
        // Returns:
        //     A collection of expressions used to group the chart's underlying data.
        [JsonAPITreatAsCollection]
        public ChartSortDescriptionCollection GroupDescriptions
        {
            get { return this.Implementation.GroupDescriptions; }
        }
        
        // Summary:
        //     Gets collection of expressions used to sort chart groups.
        //
        // Returns:
        //     The collection of expressions used to sort chart groups.
        [JsonAPITreatAsCollection]
        public ChartSortDescriptionCollection GroupSortDescriptions
        {
            get { return this.Implementation.GroupSortDescriptions; }
        }
        
        // Summary:
        //     Gets or sets the sorting information for the underlying grouped chart's data.
        //
        // Returns:
        //     A string containing information for how the data is sorted.
        public string GroupSorts
        {
            get { return (string)GetValue(GroupSortsProperty); }
            set { SetValue(GroupSortsProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a setting that determines when series display highlights.
        //
        // Returns:
        //     One of the Infragistics.Controls.Charts.SeriesHighlightedValuesDisplayMode values.
        public SeriesHighlightedValuesDisplayMode HighlightedValuesDisplayMode
        {
            get { return (SeriesHighlightedValuesDisplayMode)GetValue(HighlightedValuesDisplayModeProperty); }
            set { SetValue(HighlightedValuesDisplayModeProperty, value); }
        }
        
        // Summary:
        //     Gets a collection of expressions that indicate which chart items to highlight.
        //
        // Returns:
        //     A collection of expressions that indicate which chart items to highlight.
        [JsonAPITreatAsCollection]
        public Infragistics.Controls.DataSource.FilterExpressionCollection HighlightFilterExpressions
        {
            get { return this.Implementation.HighlightFilterExpressions; }
        }
        
        // Summary:
        //     Gets or sets a setting indicating the relationship of highlighted series to normal
        //     series and when highlighting should occur. This is a dependency property.
        //
        // Returns:
        //     The Infragistics.Controls.Charts.SeriesHighlightingBehavior type which dictates the
        //     relationship of highlighted series to normal series when highlighting should occur.
        public SeriesHighlightingBehavior HighlightingBehavior
        {
            get { return (SeriesHighlightingBehavior)GetValue(HighlightingBehaviorProperty); }
            set { SetValue(HighlightingBehaviorProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the setting that determines how series are highlighted. This is a
        //     dependency property.
        //
        // Returns:
        //     One of the SeriesHighlightingMode values that describes how a series is highlighted.
        public SeriesHighlightingMode HighlightingMode
        {
            get { return (SeriesHighlightingMode)GetValue(HighlightingModeProperty); }
            set { SetValue(HighlightingModeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the corner radius of the horizontal view scrollbar.
        //
        // Returns:
        //     The radius of horizontal view scrollbar corner.
        public double HorizontalViewScrollbarCornerRadius
        {
            get { return (double)GetValue(HorizontalViewScrollbarCornerRadiusProperty); }
            set { SetValue(HorizontalViewScrollbarCornerRadiusProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the brush for the horizontal view scrollbar fill.
        //
        // Returns:
        //     The brush for the horizontal view scrollbar fill.
        public Brush HorizontalViewScrollbarFill
        {
            get { return (Brush)GetValue(HorizontalViewScrollbarFillProperty); }
            set { SetValue(HorizontalViewScrollbarFillProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the height of the horizontal view scrollbar.
        //
        // Returns:
        //     The height in pixels of the horizontal view scrollbar.
        public double HorizontalViewScrollbarHeight
        {
            get { return (double)GetValue(HorizontalViewScrollbarHeightProperty); }
            set { SetValue(HorizontalViewScrollbarHeightProperty, value); }
        }
        
        // Summary:
        //     Gets or sets how much the horizontal view scrollbar is inset from the edge of
        //     the plot area.
        //
        // Returns:
        //     The horizontal inset of the view scrollbar from the plot area.
        public double HorizontalViewScrollbarInset
        {
            get { return (double)GetValue(HorizontalViewScrollbarInsetProperty); }
            set { SetValue(HorizontalViewScrollbarInsetProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the maximum value for opacity for the horizontal view scrollbar.
        //
        // Returns:
        //     The maximum value for the opacity of the horizontal view scrollbar.
        public double HorizontalViewScrollbarMaxOpacity
        {
            get { return (double)GetValue(HorizontalViewScrollbarMaxOpacityProperty); }
            set { SetValue(HorizontalViewScrollbarMaxOpacityProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value determining when to show the horizontal view scrollbar.
        //
        // Returns:
        //     A value determining when to show the horizontal view scrollbar.
        public SeriesViewerScrollbarMode HorizontalViewScrollbarMode
        {
            get { return (SeriesViewerScrollbarMode)GetValue(HorizontalViewScrollbarModeProperty); }
            set { SetValue(HorizontalViewScrollbarModeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the brush for the horizontal view scrollbar outline.
        //
        // Returns:
        //     The brush for horizontal view scrollbar outline.
        public Brush HorizontalViewScrollbarOutline
        {
            get { return (Brush)GetValue(HorizontalViewScrollbarOutlineProperty); }
            set { SetValue(HorizontalViewScrollbarOutlineProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value determining whether to show the horizontal view scrollbar
        //     at the top or bottom of the plot area.
        //
        // Returns:
        //     A value determining whether to show the horizontal view scrollbar at the top or
        //     bottom of the plot area.
        public SeriesViewerHorizontalScrollbarPosition HorizontalViewScrollbarPosition
        {
            get { return (SeriesViewerHorizontalScrollbarPosition)GetValue(HorizontalViewScrollbarPositionProperty); }
            set { SetValue(HorizontalViewScrollbarPositionProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value determining whether the horizontal view scrollbar should
        //     add track insets automatically.
        //
        // Returns:
        //     A value determining whether the horizontal view scrollbar should add track insets
        //     automatically.
        public bool HorizontalViewScrollbarShouldAddAutoTrackInsets
        {
            get { return (bool)GetValue(HorizontalViewScrollbarShouldAddAutoTrackInsetsProperty); }
            set { SetValue(HorizontalViewScrollbarShouldAddAutoTrackInsetsProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the stroke thickness of the horizontal view scrollbar.
        //
        // Returns:
        //     The stroke thickness in pixels of the horizontal view scrollbar.
        public double HorizontalViewScrollbarStrokeThickness
        {
            get { return (double)GetValue(HorizontalViewScrollbarStrokeThicknessProperty); }
            set { SetValue(HorizontalViewScrollbarStrokeThicknessProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value indicating how much the track of the horizontal view scrollbar
        //     is inset from the end.
        //
        // Returns:
        //     A value indicating how much the track of the horizontal view scrollbar is inset
        //     from the end.
        public double HorizontalViewScrollbarTrackEndInset
        {
            get { return (double)GetValue(HorizontalViewScrollbarTrackEndInsetProperty); }
            set { SetValue(HorizontalViewScrollbarTrackEndInsetProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value indicating how much the track of the horizontal view scrollbar
        //     is inset from the start.
        //
        // Returns:
        //     A double number.
        public double HorizontalViewScrollbarTrackStartInset
        {
            get { return (double)GetValue(HorizontalViewScrollbarTrackStartInsetProperty); }
            set { SetValue(HorizontalViewScrollbarTrackStartInsetProperty, value); }
        }
        
        // Summary:
        //     Gets a reference to the internal DomainChart that provides the actual
        //     implementation for the XamDomainChart.
        //
        // Returns:
        //     A reference to the internal DomainChart that provides the actual
        //     implementation for the XamDomainChart.
        internal DomainChart Implementation
        {
            get { return this._implementation; }
        }
        
        // Summary:
        //     Gets/sets a collection of properties to include when the ItemsSource is a non-flat
        //     data source. Will be ignored for flat data sources.
        //
        // Returns:
        //     Returns a collection of properties to include when the ItemsSource is a non-flat
        //     data source. Will be ignored for flat data sources.
        [System.ComponentModel.TypeConverter(typeof(Infragistics.Controls.StringArrayConverter))]
        public string[] IncludedProperties
        {
            get { return (string[])GetValue(IncludedPropertiesProperty); }
            set { SetValue(IncludedPropertiesProperty, value); }
        }
        
        // Summary:
        //     Gets or sets an initial filtering expression.
        //
        // Returns:
        //     A string that represents an initial filtering expression.
        public string InitialFilter
        {
            get { return (string)GetValue(InitialFilterProperty); }
            set { SetValue(InitialFilterProperty, value); }
        }
        
        // Summary:
        //     Gets a collection of initial filtering expressions that determine what data is
        //     shown in the chart.
        //
        // Returns:
        //     A collection of initial filtering expressions that determine what data is shown
        //     in the chart.
        [JsonAPITreatAsCollection]
        public Infragistics.Controls.DataSource.FilterExpressionCollection InitialFilterExpressions
        {
            get { return this.Implementation.InitialFilterExpressions; }
        }
        
        // Summary:
        //     Gets a collection of initial expressions used to group the chart's underlying
        //     data.
        //
        // Returns:
        //     The collection of initial expressions used to group the chart's underlying data.
        [JsonAPITreatAsCollection]
        public ChartSortDescriptionCollection InitialGroupDescriptions
        {
            get { return this.Implementation.InitialGroupDescriptions; }
        }
        
        // Summary:
        //     Gets or sets an initial group expression.
        //
        // Returns:
        //     A string that represents an initial group expression.
        public string InitialGroups
        {
            get { return (string)GetValue(InitialGroupsProperty); }
            set { SetValue(InitialGroupsProperty, value); }
        }
        
        // Summary:
        //     Gets an initial collection of expressions used to sort chart groups.
        //
        // Returns:
        //     The collection of expressions used to sort chart groups.
        [JsonAPITreatAsCollection]
        public ChartSortDescriptionCollection InitialGroupSortDescriptions
        {
            get { return this.Implementation.InitialGroupSortDescriptions; }
        }
        
        // Summary:
        //     Gets or sets an initial highlight filter expression.
        //
        // Returns:
        //     A string that represents an initial filtering expression.
        public string InitialHighlightFilter
        {
            get { return (string)GetValue(InitialHighlightFilterProperty); }
            set { SetValue(InitialHighlightFilterProperty, value); }
        }
        
        // Summary:
        //     Gets a collection of initial expressions that indicate which chart items to highlight.
        //
        // Returns:
        //     A collection of the initial expressions that indicate which chart items to highlight.
        [JsonAPITreatAsCollection]
        public Infragistics.Controls.DataSource.FilterExpressionCollection InitialHighlightFilterExpressions
        {
            get { return this.Implementation.InitialHighlightFilterExpressions; }
        }
        
        // Summary:
        //     Gets a collection of expressions used to sort the initial chart data.
        //
        // Returns:
        //     A collection of expressions used to sort the initial chart data.
        [JsonAPITreatAsCollection]
        public ChartSortDescriptionCollection InitialSortDescriptions
        {
            get { return this.Implementation.InitialSortDescriptions; }
        }
        
        // Summary:
        //     Gets or sets the initial ordering expression.
        //
        // Returns:
        //     A string that represents the initial ordering expression.
        public string InitialSorts
        {
            get { return (string)GetValue(InitialSortsProperty); }
            set { SetValue(InitialSortsProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the initial summary expression.
        //
        // Returns:
        //     A string that represents the initial summary expression.
        public string InitialSummaries
        {
            get { return (string)GetValue(InitialSummariesProperty); }
            set { SetValue(InitialSummariesProperty, value); }
        }
        
        // Summary:
        //     Gets a collection of initial summary descriptions used in the chart.
        //
        // Returns:
        //     A collection of summary descriptions.
        [JsonAPITreatAsCollection]
        public ChartSummaryDescriptionCollection InitialSummaryDescriptions
        {
            get { return this.Implementation.InitialSummaryDescriptions; }
        }
        
        // Summary:
        //     Gets or sets a delegate that specifies a method that actually invalidates the
        //     chart display.
        //
        // Returns:
        //     A delegate that specifies a method that actually invalidates the chart display.
        public Action InvalidateActions
        {
            get { return (Action)GetValue(InvalidateActionsProperty); }
            set { SetValue(InvalidateActionsProperty, value); }
        }
        
        // Summary:
        //     Gets a value that tells whether or not the chart is detached.
        //
        // Returns:
        //     A value that indicates whether or not the chart is detached.
        public bool IsDetached
        {
            get { return (bool)GetValue(IsDetachedProperty); }
            private set { SetValue(IsDetachedPropertyKey, value); }
        }
        
        // Summary:
        //     Gets or sets a value that tells whether or not horizontal zoom is enabled.
        //
        // Returns:
        //     A value that indicates whether or not horizontal zoom is enabled.
        public bool IsHorizontalZoomEnabled
        {
            get { return (bool)GetValue(IsHorizontalZoomEnabledProperty); }
            set { SetValue(IsHorizontalZoomEnabledProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value that tells whether or not highlighting is enabled for the series.
        //
        // Returns:
        //     A value that indicates whether or not highlighting is enabled for the series.
        public bool IsSeriesHighlightingEnabled
        {
            get { return (bool)GetValue(IsSeriesHighlightingEnabledProperty); }
            set { SetValue(IsSeriesHighlightingEnabledProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value that tells whether or not vertical zoom is enabled.
        //
        // Returns:
        //     A value that indicates whether or not vertical zoom is enabled.
        public bool IsVerticalZoomEnabled
        {
            get { return (bool)GetValue(IsVerticalZoomEnabledProperty); }
            set { SetValue(IsVerticalZoomEnabledProperty, value); }
        }
        
        // Summary:
        //     Gets or sets an object containing data that the chart will ultimately display.
        //     This is a dependency property.
        //
        // Returns:
        //     The data that the chart will ultimately display.
        [JsonAPITreatAsRef]
        [JsonAPIRefAlternate("BaseDataSource")]
        [TSWidgetMemberName("DataSource")]
        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }

        // Summary:
        //     Gets or sets the legend used to describe custom legend items.
        //
        // Returns:
        //     The legend used to describe custom legend items.
        [JsonAPITreatAsRef]
        public LegendBase Legend
        {
            get { return (LegendBase)GetValue(LegendProperty); }
            set { SetValue(LegendProperty, value); }
        }
        
        // Summary:
        //     Gets or sets how legend items are highlighted.
        //
        // Returns:
        //     How the legend items are highlighted.
        public LegendHighlightingMode LegendHighlightingMode
        {
            get { return (LegendHighlightingMode)GetValue(LegendHighlightingModeProperty); }
            set { SetValue(LegendHighlightingModeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets how badges are shown in the legends.
        //
        // Returns:
        //     How badges are rendered in the legends.
        public LegendItemBadgeMode LegendItemBadgeMode
        {
            get { return (LegendItemBadgeMode)GetValue(LegendItemBadgeModeProperty); }
            set { SetValue(LegendItemBadgeModeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the shape of the badge in the legend items.
        //
        // Returns:
        //     The shape of the badge in the legend items.
        public LegendItemBadgeShape LegendItemBadgeShape
        {
            get { return (LegendItemBadgeShape)GetValue(LegendItemBadgeShapeProperty); }
            set { SetValue(LegendItemBadgeShapeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the automatic behavior that will generate markers for newly added
        //     series.
        //
        // Returns:
        //     The automatic behavior that will generate markers for newly added series.
        public MarkerAutomaticBehavior MarkerAutomaticBehavior
        {
            get { return (MarkerAutomaticBehavior)GetValue(MarkerAutomaticBehaviorProperty); }
            set { SetValue(MarkerAutomaticBehaviorProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the collection of marker Brushes from which Brushes for new series
        //     are automatically assigned based on MarkerOutlineMode.
        //
        // Returns:
        //     The collection of marker Brushes from which Brushes for new series are automatically
        //     assigned, based on the MarkerOutlineMode.
        public Infragistics.BrushCollection MarkerBrushes
        {
            get { return (Infragistics.BrushCollection)GetValue(MarkerBrushesProperty); }
            set { SetValue(MarkerBrushesProperty, value); }
        }
        
        // Summary:
        //     Gets or sets how to fill markers for new series.
        //
        // Returns:
        //     How to fill markers for new series.
        public MarkerFillMode MarkerFillMode
        {
            get { return (MarkerFillMode)GetValue(MarkerFillModeProperty); }
            set { SetValue(MarkerFillModeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the marker fill opacity.
        //
        // Returns:
        //     Marker fill opacity.
        public double MarkerFillOpacity
        {
            get { return (double)GetValue(MarkerFillOpacityProperty); }
            set { SetValue(MarkerFillOpacityProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the upper limit for how many markers to automatically create and
        //     assign to series.
        //
        // Returns:
        //     The upper limit for how many markers to automatically create and assign to series.
        public int MarkerMaxCount
        {
            get { return (int)GetValue(MarkerMaxCountProperty); }
            set { SetValue(MarkerMaxCountProperty, value); }
        }
        
        // Summary:
        //     Gets or sets how to apply outlines for the markers.
        //
        // Returns:
        //     How to apply outlines for the markers.
        public MarkerOutlineMode MarkerOutlineMode
        {
            get { return (MarkerOutlineMode)GetValue(MarkerOutlineModeProperty); }
            set { SetValue(MarkerOutlineModeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the collection of marker outline Brushes from which Brushes for new
        //     series are automatically assigned.
        //
        // Returns:
        //     The collection of marker outline Brushes from which Brushes for new series are
        //     automatically assigned.
        public Infragistics.BrushCollection MarkerOutlines
        {
            get { return (Infragistics.BrushCollection)GetValue(MarkerOutlinesProperty); }
            set { SetValue(MarkerOutlinesProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the thickness of the markers.
        //
        // Returns:
        //     The thickness of the markers.
        public double MarkerThickness
        {
            get { return (double)GetValue(MarkerThicknessProperty); }
            set { SetValue(MarkerThicknessProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the collection of marker types assigned to the series.
        //
        // Returns:
        //     The collection of marker types assigned to the series.
        [JsonAPITreatAsCollection]
        public MarkerTypeCollection MarkerTypes
        {
            get { return (MarkerTypeCollection)GetValue(MarkerTypesProperty); }
            set { SetValue(MarkerTypesProperty, value); }
        }
        
        // Summary:
        //     Gets or sets how to apply outlines for the series.
        //
        // Returns:
        //     How to apply outlines for the series.
        public SeriesOutlineMode OutlineMode
        {
            get { return (SeriesOutlineMode)GetValue(OutlineModeProperty); }
            set { SetValue(OutlineModeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the custom brushes for the series, used to assign Brushes for elements
        //     like splines or borders that are applied to the series with OutlineMode set to
        //     SeriesOutlineMode.Custom.
        //
        // Returns:
        //     The custom brushes for the series.
        public Infragistics.BrushCollection Outlines
        {
            get { return (Infragistics.BrushCollection)GetValue(OutlinesProperty); }
            set { SetValue(OutlinesProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the plot area margins to the chart.
        //
        // Returns:
        //     The plot area margins.
        public Thickness PlotAreaMargin
        {
            get { return (Thickness)GetValue(PlotAreaMarginProperty); }
            set { SetValue(PlotAreaMarginProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the rendering resolution of the chart.
        //
        // Returns:
        //     The rendering resolution of the chart.
        public double Resolution
        {
            get { return (double)GetValue(ResolutionProperty); }
            set { SetValue(ResolutionProperty, value); }
        }
        
        // Summary:
        //     Gets the collection of chart items currently selected.
        //
        // Returns:
        //     A collection of chart items currently selected.
        [JsonAPITreatAsCollection]
        public ChartSelectedItemCollection SelectedSeriesItems
        {
            get { return this.Implementation.SelectedSeriesItems; }
        }
        
        // Summary:
        //     Gets or sets how multiple items or series are selected.
        //
        // Returns:
        //     How multiple items or series are selected.
        public SeriesSelectionBehavior SelectionBehavior
        {
            get { return (SeriesSelectionBehavior)GetValue(SelectionBehaviorProperty); }
            set { SetValue(SelectionBehaviorProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the brush used when rendering a selection if the selection and/or
        //     highlighting mode has a value of ChartSelectionMode.Brush.
        //
        // Returns:
        //     The brush used when displaying a selection.
        public Brush SelectionBrush
        {
            get { return (Brush)GetValue(SelectionBrushProperty); }
            set { SetValue(SelectionBrushProperty, value); }
        }
        
        // Summary:
        //     Gets or sets whether selection of series items and/or series is enabled.
        //
        // Returns:
        //     The mode used for selecting items and/or series.
        public SeriesSelectionMode SelectionMode
        {
            get { return (SeriesSelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a margin mode for the horizontal plot area.
        //
        // Returns:
        //     A margin mode for the horizontal plot area.
        public SeriesPlotAreaMarginHorizontalMode SeriesPlotAreaMarginHorizontalMode
        {
            get { return (SeriesPlotAreaMarginHorizontalMode)GetValue(SeriesPlotAreaMarginHorizontalModeProperty); }
            set { SetValue(SeriesPlotAreaMarginHorizontalModeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a margin mode for the vertical plot area.
        //
        // Returns:
        //     A margin mode for the vertical plot area.
        public SeriesPlotAreaMarginVerticalMode SeriesPlotAreaMarginVerticalMode
        {
            get { return (SeriesPlotAreaMarginVerticalMode)GetValue(SeriesPlotAreaMarginVerticalModeProperty); }
            set { SetValue(SeriesPlotAreaMarginVerticalModeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value indicating whether to avoid collisions in axis annotations.
        //
        // Returns:
        //     A value indicating whether to avoid collisions in axis annotations.
        public bool ShouldAvoidAxisAnnotationCollisions
        {
            get { return (bool)GetValue(ShouldAvoidAxisAnnotationCollisionsProperty); }
            set { SetValue(ShouldAvoidAxisAnnotationCollisionsProperty, value); }
        }
        
        // Summary:
        //     Gets or sets whether the chart should display mock data.
        //
        // Returns:
        //     A value indicating whether the chart displays mock data.
        public bool ShouldDisplayMockData
        {
            get { return (bool)GetValue(ShouldDisplayMockDataProperty); }
            set { SetValue(ShouldDisplayMockDataProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value indicating whether to pan on the maximum zoom.
        //
        // Returns:
        //     A value indicating whether to pan on the maximum zoom.
        public bool ShouldPanOnMaximumZoom
        {
            get { return (bool)GetValue(ShouldPanOnMaximumZoomProperty); }
            set { SetValue(ShouldPanOnMaximumZoomProperty, value); }
        }
        
        // Summary:
        //     Gets or sets whether mock data should be shown in a skeleton style.
        //
        // Returns:
        //     A value indicating whether mock data is shown in a skeleton style.
        public bool ShouldUseSkeletonStyleForMockData
        {
            get { return (bool)GetValue(ShouldUseSkeletonStyleForMockDataProperty); }
            set { SetValue(ShouldUseSkeletonStyleForMockDataProperty, value); }
        }
        
        // Summary:
        //     Gets a collection of sort descriptions used to order the series' underlying data.
        //
        // Returns:
        //     A collection of sort descriptions used to order the series' underlying data.
        [JsonAPITreatAsCollection]
        public ChartSortDescriptionCollection SortDescriptions
        {
            get { return this.Implementation.SortDescriptions; }
        }
        
        // Summary:
        //     Gets or sets the subtitle of the chart.
        //
        // Returns:
        //     The subtitle of the chart.
        public string Subtitle
        {
            get { return (string)GetValue(SubtitleProperty); }
            set { SetValue(SubtitleProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the alignment of the subtitle text in the space alloted for the subtitle.
        //
        // Returns:
        //     An enumeration defining the alignment of the subtitle text in the space alloted
        //     for the subtitle.
        public System.Windows.HorizontalAlignment SubtitleAlignment
        {
            get { return (System.Windows.HorizontalAlignment)GetValue(SubtitleAlignmentProperty); }
            set { SetValue(SubtitleAlignmentProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the font-family of the subtitle.
        //
        // Returns:
        //     The font-family name of the chart's subtitle.
        public System.Windows.Media.FontFamily SubtitleFontFamily
        {
            get { return (System.Windows.Media.FontFamily)GetValue(SubtitleFontFamilyProperty); }
            set { SetValue(SubtitleFontFamilyProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the font size of the subtitle.
        //
        // Returns:
        //     The size of the subtitle's font.
        public double SubtitleFontSize
        {
            get { return (double)GetValue(SubtitleFontSizeProperty); }
            set { SetValue(SubtitleFontSizeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the font-stretch of the subtitle.
        //
        // Returns:
        //     The font-stretch of the subtitle.
        public System.Windows.FontStretch SubtitleFontStretch
        {
            get { return (System.Windows.FontStretch)GetValue(SubtitleFontStretchProperty); }
            set { SetValue(SubtitleFontStretchProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the font-style of the subtitle.
        //
        // Returns:
        //     The font-style of the subtitle.
        public System.Windows.FontStyle SubtitleFontStyle
        {
            get { return (System.Windows.FontStyle)GetValue(SubtitleFontStyleProperty); }
            set { SetValue(SubtitleFontStyleProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the font-weight of the subtitle.
        //
        // Returns:
        //     The font-weight of the subtitle.
        public System.Windows.FontWeight SubtitleFontWeight
        {
            get { return (System.Windows.FontWeight)GetValue(SubtitleFontWeightProperty); }
            set { SetValue(SubtitleFontWeightProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the foreground of the subtitle.
        //
        // Returns:
        //     The foreground of the subtitle.
        public Brush SubtitleForeground
        {
            get { return (Brush)GetValue(SubtitleForegroundProperty); }
            set { SetValue(SubtitleForegroundProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the margin of the subtitle.
        //
        // Returns:
        //     The margin of the subtitle.
        public Thickness SubtitleMargin
        {
            get { return (Thickness)GetValue(SubtitleMarginProperty); }
            set { SetValue(SubtitleMarginProperty, value); }
        }
        
        // Summary:
        //     Gets a collection of summary descriptions used in the chart.
        //
        // Returns:
        //     A collection of summary descriptions.
        [JsonAPITreatAsCollection]
        public ChartSummaryDescriptionCollection SummaryDescriptions
        {
            get { return this.Implementation.SummaryDescriptions; }
        }
        
        // Summary:
        //     Gets or sets thickness for the chart's series.
        //
        // Returns:
        //     Thickness for the chart's series.
        public double Thickness
        {
            get { return (double)GetValue(ThicknessProperty); }
            set { SetValue(ThicknessProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the title of the chart.
        //
        // Returns:
        //     The title of the chart.
        [TSWidgetMemberName("chartTitle")]
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the alignment of the title text in the space alloted for the title.
        //
        // Returns:
        //     An enumeration defining the alignment of the title text in the space alloted for
        //     the title.
        public System.Windows.HorizontalAlignment TitleAlignment
        {
            get { return (System.Windows.HorizontalAlignment)GetValue(TitleAlignmentProperty); }
            set { SetValue(TitleAlignmentProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the font-family of the title.
        //
        // Returns:
        //     The font-family name of the chart's title.
        public System.Windows.Media.FontFamily TitleFontFamily
        {
            get { return (System.Windows.Media.FontFamily)GetValue(TitleFontFamilyProperty); }
            set { SetValue(TitleFontFamilyProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the font size of the title.
        //
        // Returns:
        //     The size of the title's font.
        public double TitleFontSize
        {
            get { return (double)GetValue(TitleFontSizeProperty); }
            set { SetValue(TitleFontSizeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the font-stretch of the title.
        //
        // Returns:
        //     The font-stretch of the title.
        public System.Windows.FontStretch TitleFontStretch
        {
            get { return (System.Windows.FontStretch)GetValue(TitleFontStretchProperty); }
            set { SetValue(TitleFontStretchProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the font-style of the title.
        //
        // Returns:
        //     The font-style of the title.
        public System.Windows.FontStyle TitleFontStyle
        {
            get { return (System.Windows.FontStyle)GetValue(TitleFontStyleProperty); }
            set { SetValue(TitleFontStyleProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the font-weight of the title.
        //
        // Returns:
        //     The font-weight of the title.
        public System.Windows.FontWeight TitleFontWeight
        {
            get { return (System.Windows.FontWeight)GetValue(TitleFontWeightProperty); }
            set { SetValue(TitleFontWeightProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the foreground of the title.
        //
        // Returns:
        //     The foreground of the title.
        public Brush TitleForeground
        {
            get { return (Brush)GetValue(TitleForegroundProperty); }
            set { SetValue(TitleForegroundProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the margin of the title.
        //
        // Returns:
        //     The margin of the title.
        public Thickness TitleMargin
        {
            get { return (Thickness)GetValue(TitleMarginProperty); }
            set { SetValue(TitleMarginProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the list of tooltips used by the chart.
        //
        // Returns:
        //     The list of tooltips used by the chart.
        public System.Collections.IList ToolTips
        {
            get { return (System.Collections.IList)GetValue(ToolTipsProperty); }
            set { SetValue(ToolTipsProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the style to use for the chart's tooltip.
        //
        // Returns:
        //     The System.Windows.Style to use for the chart's tooltip.
        public System.Windows.Style ToolTipStyle
        {
            get { return (System.Windows.Style)GetValue(ToolTipStyleProperty); }
            set { SetValue(ToolTipStyleProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value indicating whether tooltips should be displayed as callouts
        //     attached to the data point they describe or like a floating window that avoids
        //     obscuring surrounding chart elements.
        //
        // Returns:
        //     A value indicating whether tooltips should be displayed as callouts attached to
        //     the data point they describe or like a floating window that avoids obscuring surrounding
        //     chart elements.
        public ToolTipType ToolTipType
        {
            get { return (ToolTipType)GetValue(ToolTipTypeProperty); }
            set { SetValue(ToolTipTypeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the duration of the series animation.
        //
        // Returns:
        //     The duration of the series animation.
        public TimeSpan TransitionDuration
        {
            get { return (TimeSpan)GetValue(TransitionDurationProperty); }
            set { SetValue(TransitionDurationProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the easing function for the series animation.
        //
        // Returns:
        //     The easing function for the series animation.
        public System.Windows.Media.Animation.EasingFunctionBase TransitionEasingFunction
        {
            get { return (System.Windows.Media.Animation.EasingFunctionBase)GetValue(TransitionEasingFunctionProperty); }
            set { SetValue(TransitionEasingFunctionProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the duration of the series animation IN.
        //
        // Returns:
        //     The duration of the series animation IN.
        public TimeSpan TransitionInDuration
        {
            get { return (TimeSpan)GetValue(TransitionInDurationProperty); }
            set { SetValue(TransitionInDurationProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the easing function for the series animation IN.
        //
        // Returns:
        //     The easing function for the series animation IN.
        public System.Windows.Media.Animation.EasingFunctionBase TransitionInEasingFunction
        {
            get { return (System.Windows.Media.Animation.EasingFunctionBase)GetValue(TransitionInEasingFunctionProperty); }
            set { SetValue(TransitionInEasingFunctionProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the duration of the series animation OUT.
        //
        // Returns:
        //     The duration of the series animation OUT.
        public TimeSpan TransitionOutDuration
        {
            get { return (TimeSpan)GetValue(TransitionOutDurationProperty); }
            set { SetValue(TransitionOutDurationProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the easing function for the series animation OUT.
        //
        // Returns:
        //     The easing function for the series animation OUT.
        public System.Windows.Media.Animation.EasingFunctionBase TransitionOutEasingFunction
        {
            get { return (System.Windows.Media.Animation.EasingFunctionBase)GetValue(TransitionOutEasingFunctionProperty); }
            set { SetValue(TransitionOutEasingFunctionProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the collection of available default trend line brushes.
        //
        // Returns:
        //     The collection of the trend line brushes.
        public Infragistics.BrushCollection TrendLineBrushes
        {
            get { return (Infragistics.BrushCollection)GetValue(TrendLineBrushesProperty); }
            set { SetValue(TrendLineBrushesProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the period for the trend line.
        //
        // Returns:
        //     The period for the trend line.
        public int TrendLinePeriod
        {
            get { return (int)GetValue(TrendLinePeriodProperty); }
            set { SetValue(TrendLinePeriodProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the default trend line thickness.
        //
        // Returns:
        //     The trend line thickness.
        public double TrendLineThickness
        {
            get { return (double)GetValue(TrendLineThicknessProperty); }
            set { SetValue(TrendLineThicknessProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the trend line type.
        //
        // Returns:
        //     The trend line type.
        public TrendLineType TrendLineType
        {
            get { return (TrendLineType)GetValue(TrendLineTypeProperty); }
            set { SetValue(TrendLineTypeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets how series handle unknown values. This is a dependency property.
        //
        // Returns:
        //     An Infragistics.Controls.Charts.UnknownValuePlotting that describes how series
        //     handle unknown values.
        public UnknownValuePlotting UnknownValuePlotting
        {
            get { return (UnknownValuePlotting)GetValue(UnknownValuePlottingProperty); }
            set { SetValue(UnknownValuePlottingProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the collection of value lines shown in the chart.
        //
        // Returns:
        //     The collection of value lines shown in the chart.
        [JsonAPITreatAsCollection]
        public ValueModeCollection ValueLines
        {
            get { return (ValueModeCollection)GetValue(ValueLinesProperty); }
            set { SetValue(ValueLinesProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the collection of available brushes for the value lines.
        //
        // Returns:
        //     The collection of Brushes for the value lines.
        public Infragistics.BrushCollection ValueLinesBrushes
        {
            get { return (Infragistics.BrushCollection)GetValue(ValueLinesBrushesProperty); }
            set { SetValue(ValueLinesBrushesProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the value lines thickness.
        //
        // Returns:
        //     The value lines thickness.
        public double ValueLinesThickness
        {
            get { return (double)GetValue(ValueLinesThicknessProperty); }
            set { SetValue(ValueLinesThicknessProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the corner radius of the vertical view scrollbar.
        //
        // Returns:
        //     The radius of vertical view scrollbar corner.
        public double VerticalViewScrollbarCornerRadius
        {
            get { return (double)GetValue(VerticalViewScrollbarCornerRadiusProperty); }
            set { SetValue(VerticalViewScrollbarCornerRadiusProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the brush for the vertical view scrollbar fill.
        //
        // Returns:
        //     The brush for the vertical view scrollbar fill.
        public Brush VerticalViewScrollbarFill
        {
            get { return (Brush)GetValue(VerticalViewScrollbarFillProperty); }
            set { SetValue(VerticalViewScrollbarFillProperty, value); }
        }
        
        // Summary:
        //     Gets or sets how much the vertical view scrollbar is inset from the edge of the
        //     plot area.
        //
        // Returns:
        //     The vertical inset of the view scrollbar from the plot area.
        public double VerticalViewScrollbarInset
        {
            get { return (double)GetValue(VerticalViewScrollbarInsetProperty); }
            set { SetValue(VerticalViewScrollbarInsetProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the maximum value for opacity for the vertical view scrollbar.
        //
        // Returns:
        //     The maximum value for the opacity of the vertical view scrollbar.
        public double VerticalViewScrollbarMaxOpacity
        {
            get { return (double)GetValue(VerticalViewScrollbarMaxOpacityProperty); }
            set { SetValue(VerticalViewScrollbarMaxOpacityProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value determining when to show the vertical view scrollbar.
        //
        // Returns:
        //     A value determining when to show the vertical view scrollbar.
        public SeriesViewerScrollbarMode VerticalViewScrollbarMode
        {
            get { return (SeriesViewerScrollbarMode)GetValue(VerticalViewScrollbarModeProperty); }
            set { SetValue(VerticalViewScrollbarModeProperty, value); }
        }
        
        // Summary:
        //     Gets or sets the brush for the vertical view scrollbar outline.
        //
        // Returns:
        //     The brush for the vertical view scrollbar outline.
        public Brush VerticalViewScrollbarOutline
        {
            get { return (Brush)GetValue(VerticalViewScrollbarOutlineProperty); }
            set { SetValue(VerticalViewScrollbarOutlineProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value determining whether to show the vertical view scrollbar at
        //     the left or right of the plot area.
        //
        // Returns:
        //     A value determining whether to show the vertical view scrollbar at the left or
        //     right of the plot area.
        public SeriesViewerVerticalScrollbarPosition VerticalViewScrollbarPosition
        {
            get { return (SeriesViewerVerticalScrollbarPosition)GetValue(VerticalViewScrollbarPositionProperty); }
            set { SetValue(VerticalViewScrollbarPositionProperty, value); }
        }
        
        // Summary:
        //     Gets or sets a value determining whether the vertical view scrollbar should add
        //     track insets automatically.
        //
        // Returns:
        //     A value determining whether the vertical view scrollbar should add track insets
        //     automatically.
        public bool VerticalViewScrollbarShouldAddAutoTrackInsets
        {
            get { return (bool)GetValue(VerticalViewScrollbarShouldAddAutoTrackInsetsProperty); }
            set { SetValue(VerticalViewScrollbarShouldAddAutoTrackInsetsProperty, value); }
        }
    }
}
