using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Defines the constants that specify automatic rendering methods for item markers.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    public enum MarkerAutomaticBehavior
    {
        /// <summary>Specifies circle markers with a small incrementation.</summary>
        CircleSmart,

        /// <summary>Specifies no markers.</summary>
        None,

        /// <summary>Specifies markers with random shapes and increment of every point.</summary>
        SmartIndexed,

        /// <summary>Specifies markers with random shapes and constant increment.</summary>
        Indexed,

        /// <summary>Specifies circle markers.</summary>
        Circle,

        /// <summary>Specifies triangle markers.</summary>
        Triangle,

        /// <summary>Specifies pyramid markers.</summary>
        Pyramid,

        /// <summary>Specifies square markers.</summary>
        Square,

        /// <summary>Specifies diamond markers.</summary>
        Diamond,

        /// <summary>Specifies pentagon markers.</summary>
        Pentagon,

        /// <summary>Specifies hexagon markers.</summary>
        Hexagon,

        /// <summary>Specifies cross markers.</summary>
        Tetragram,

        /// <summary>Specifies pentagram markers.</summary>
        Pentagram,

        /// <summary>Specifies hexagram markers.</summary>
        Hexagram

    }

    /// <summary>
    /// Defines the constants that specify the options used for rendering marker fill.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum MarkerFillMode
    {
        /// <summary>
        /// Specifies that the <see cref="Infragistics.Controls.Charts.MarkerFillMode"/> is controled by parent <see cref="Infragistics.Controls.Charts.XyChart.ActualMarkerFillMode"/>.
        /// </summary>
        Auto,
        
        /// <summary>
        /// Specifies that the marker is filled with <see cref="Infragistics.Controls.Charts.Series.MarkerBrush"/> property.
        /// </summary>
        Normal,

        /// <summary>
        /// Specifies that the marker is filled with <see cref="Infragistics.Controls.Charts.Series.MarkerOutlineBrush"/> property.
        /// </summary>
        MatchMarkerOutline

    }

    /// <summary>
    /// Defines the constants that specify the options used for rendering marker outline.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum MarkerOutlineMode
    {
        /// <summary>
        /// Specifies that the <see cref="Infragistics.Controls.Charts.MarkerOutlineMode"/> is controled by parent <see cref="Infragistics.Controls.Charts.XyChart.ActualMarkerOutlineMode"/>.
        /// </summary>
        Auto,

        /// <summary>
        /// Specifies that the marker outline is rendered using the <see cref="Infragistics.Controls.Charts.Series.MarkerOutlineBrush"/> property.
        /// </summary>
        Normal,

        /// <summary>
        /// Specifies that the marker outline is rendered using the <see cref="Infragistics.Controls.Charts.Series.MarkerBrush"/> property.
        /// </summary>
        MatchMarkerBrush
    }

    /// <summary>
    /// Defines the constants that specify the shapes of markers in a series.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [HybridJavaWidget]
    [WFWidget]
    public enum MarkerType
    {
        /// <summary>
        /// Specifies that there is no set maker type. The parent series will use its <see cref="Infragistics.Controls.Charts.XyChart.MarkerTemplate"/> and <see cref="Infragistics.Controls.Charts.Series.MarkerType"/> of its <see cref="Infragistics.Controls.Charts.XyChart.ActualMarkerAutomaticBehavior"/> to determine what the marker type should be.
        /// </summary>
        Unset,
        
        /// <summary>
        /// Specifies that no marker should be drawn.
        /// </summary>
        None,
        
        /// <summary>
        /// Specifies that the marker type should follow its parent series <see cref="Infragistics.Controls.Charts.XyChart.ActualMarkerAutomaticBehavior"/> property. If <see cref="Infragistics.Controls.Charts.XyChart.ActualMarkerAutomaticBehavior"/> is Automatic, the marker type is determined by the series position in the <see cref="Infragistics.Controls.Charts.XyChart.Series"/> collection.
        /// </summary>
        Automatic,

        /// <summary>
        /// Specifies circle markers.
        /// </summary>
        Circle,

        /// <summary>
        /// Specifies triangle markers.
        /// </summary>
        Triangle,

        /// <summary>
        /// Specifies pyramid markers.
        /// </summary>
        Pyramid,

        /// <summary>
        /// Specifies square markers.
        /// </summary>
        Square,

        /// <summary>
        /// Specifies diamond markers.
        /// </summary>
        Diamond,

        /// <summary>
        /// Specifies pentagon markers.
        /// </summary>
        Pentagon,

        /// <summary>
        /// Specifies hexagon markers.
        /// </summary>
        Hexagon,

        /// <summary>
        /// Specifies cross markers.
        /// </summary>
        Tetragram,

        /// <summary>
        /// Specifies star markers.
        /// </summary>
        Pentagram,

        /// <summary>
        /// Specifies hexagram markers.
        /// </summary>
        Hexagram,

        /// <summary>
        /// Specifies that no marker should be drawn ever. This differs from <see cref="Infragistics.Controls.Charts.MarkerType.None"/> which results in the <see cref="Infragistics.Controls.Charts.XyChart.ActualMarkerTemplate"/> of the parent <see cref="Infragistics.Controls.Charts.Series.ActualMarkerTemplate"/> to be applied if one is set.
        /// </summary>
        Hidden,

    }

    /// <summary>
    /// Defines value that specifies whether the <see cref="Infragistics.Controls.Charts.ScaleBase.Interval"/> value of an axis is relative or absolute.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum NumericScaleMode
    {
        /// <summary>
        /// Specifies that the <see cref="Infragistics.Controls.Charts.ScaleBase.Interval"/> value is relative.
        /// </summary>
        Linear,

        /// <summary>
        /// Specifies that the <see cref="Infragistics.Controls.Charts.ScaleBase.Interval"/> value is absolute.
        /// </summary>
        Logarithmic
    }

    /// <summary>
    /// Specifies the default format for the <see cref="PieChart.OthersCategoryText"/> property.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [DontHide]
    public enum OthersCategoryType
    {
        /// <summary>
        /// Specify a numerical format for the <see cref="PieChart.OthersCategoryText"/> property.
        /// </summary>
        Number,

        /// <summary>
        /// Specify a percentage format for the <see cref="PieChart.OthersCategoryText"/> property.
        /// </summary>
        Percent
    }
    
    /// <summary>
    /// The alignment of the <see cref="PieChart"/> outer category labels.
    /// </summary>
    [DontHide]
    [TSWidget]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum OuterLabelAlignment
    {
        /// <summary>
        /// The labels' placement to the left of the <see cref="PieChart"/> container will be prioritized before showing the labels
        /// </summary>
        Left,

        /// <summary>
        /// The labels' placement to the right of the <see cref="PieChart"/> container will be prioritized before showing the labels
        /// </summary>
        Right
    }

    /// <summary>
    /// Delegate used when a pie chart label is being formatted.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="args">The details associated with the event.</param>
    [XamWidget]
    [UwpWidget]
    [WFWidget("FormatLabelHandler")]
    public delegate void PieChartFormatLabelEventHandler(object sender, PieChartFormatLabelEventArgs args);

    /// <summary>
    /// Delegate used for mouse button events in the plot area.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e">The details associated with the event.</param>
    [XamWidget]
    [WFWidget("PlotAreaMouseButtonEventHandler")]
    [HybridJavaWidget]
    public delegate void PlotAreaMouseButtonEventHandler(object sender, PlotAreaMouseButtonEventArgs e);

    /// <summary>
    /// Delegate used for mouse events in the plot area.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e">The details associated with the event.</param>
    [XamWidget]
    [WFWidget("PlotAreaMouseEventHandler")]
    [HybridJavaWidget]
    public delegate void PlotAreaMouseEventHandler(object sender, PlotAreaMouseEventArgs e);
    
    /// <summary>
    /// Specifies the element used as the base for calculating the location of pointer-style tooltips.
    /// </summary>
    public enum PointerTooltipPointerLocation
    {
        /// <summary>
        /// Do not set the pointer location.
        /// </summary>
        Auto,

        /// <summary>
        /// Specifiy the top-left of the element.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Specify the top-center of the element.
        /// </summary>
        TopMiddle,

        /// <summary>
        /// Specify the top-right of the element.
        /// </summary>
        TopRight,

        /// <summary>
        /// Specify the right-top of the element.
        /// </summary>
        RightTop,

        /// <summary>
        /// Specify the right-center of the element.
        /// </summary>
        RightMiddle,

        /// <summary>
        /// Specify the right-bottom of the element.
        /// </summary>
        RightBottom,

        /// <summary>
        /// Specify the bottom-right of the element.
        /// </summary>
        BottomRight,

        /// <summary>
        /// Specify the bottom-center of the element.
        /// </summary>
        BottomMiddle,

        /// <summary>
        /// Specify the bottom-left of the element.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Specify the left-bottom of the element.
        /// </summary>
        LeftBottom,

        /// <summary>
        /// Specify the left-center of the element.
        /// </summary>
        LeftMiddle,

        /// <summary>
        /// Specify the left-top of the element.
        /// </summary>
        LeftTop,
    }

    /// <summary>
    /// Describes the type of price display to use with <see cref="IDataSeries"/> <see cref="PriceDisplayType"/>.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum PriceDisplayType
    {
        /// <summary>
        /// The prices are displayed as candlestick charts.
        /// </summary>
        Candlestick,

        /// <summary>
        /// The prices are displayed as OHLC bars on a chart.
        /// </summary>
        OHLC
    }

    /// <summary>
    /// Provides the column values from a financial calculation data source.
    /// </summary>
    /// <param name="dataSource">The data source to read the values from.</param>
    /// <returns>The column values.</returns>
    public delegate IEnumerable<double> ProvideColumnValuesStrategy(FinancialCalculationDataSource dataSource);

    internal delegate void RenderAxisLineHandler(AxisRenderingParametersBase p);

    internal delegate void RenderLineHandler(AxisRenderingParametersBase p, GeometryCollection geometry, double value);

    internal delegate void RenderStripHandler(AxisRenderingParametersBase p, GeometryCollection geometry, double startValue, double endValue);

    internal delegate void RenderValidEventHandler(object sender, RenderValidEventArgs e);

    internal delegate double ScaleValueHandler(AxisRenderingParametersBase p, double value);

    /// <summary>
    /// Describes the scatter chart types.
    /// </summary>
    public enum ScatterChartType
    {
        /// <summary>
        /// If markers are displayed, this value will use <see cref="ScatterChartType.Point"/> and <see cref="ScatterChartType.Spline"/> depending on the density of the chart. Otherwise it will fall back to the <see cref="ScatterChartType.Line"/>.
        /// </summary>
        Auto,
        
        /// <summary>
        /// Shows a point for every available data item.
        /// </summary>
        Point,

        /// <summary>
        /// Connects individual data points using straight lines.
        /// </summary>
        Line,

        /// <summary>
        /// Connects individual data points using a cubic Bezier curve.
        /// </summary>
        Spline,

        /// <summary>
        /// Draws a bubble at every available data point. The size of each bubble is determined by the data item intensity.
        /// </summary>
        Bubble,

        /// <summary>
        /// Aggregates points that share a screen pixel. Useful when series are too dense to distinguish the individual points.
        /// </summary>
        HighDensity,

        /// <summary>
        /// Draws the data points into an area, regardless of value for the shape item positions.  If you want the shape item positions to be ignored and only the value is important, use this version.
        /// This is the version that draw the newer <see cref="ShapeMemberPath.ShapeItems"/> based array.
        /// </summary>
        Area,

        /// <summary>
        /// Draws color encoded contour lines on the input data points.
        /// </summary>
        Contour,
    }

    /// <summary>
    /// Defines the constants that specify the automatic hit testing behavior of plot areas.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum ScatterItemSearchMode
    {
        /// <summary>
        /// Specifies that the <see cref="Infragistics.Controls.Charts.ScatterItemSearchMode"/> is controled by parent <see cref="Infragistics.Controls.Charts.XyChart.ActualScatterItemSearchMode"/>.
        /// </summary>
        Auto,

        /// <summary>
        /// Indicates that the <see cref="Point"/> that is closest to the cursor will be search one.
        /// </summary>
        ClosestVisiblePoint,

        /// <summary>
        /// Indicates that the closest <see cref="Point"/>, regardless of its visibility, is searched one.
        /// </summary>
        ClosestPoint,

        /// <summary>
        /// Indicates that the <see cref="Point"/> that is closest to the cursor will be searched one. Only
        /// <see cref="Point"/>s that belong to the <see cref="Line"/> that is closest to the cursor are taken into consideration.
        /// </summary>
        ClosestVisiblePointOnClosestLine,

        /// <summary>
        /// Indicates that the closest <see cref="Point"/>, regardless of its visibility, is searched one. Only
        /// <see cref="Point"/>s that belong to the <see cref="Line"/> that is closest to the cursor are taken into consideration.
        /// </summary>
        ClosestPointOnClosestLine,

        /// <summary>
        /// Specifies that <see cref="XamDataChart"/> will not search for closest <see cref="Point"/>.
        /// </summary>
        None,
    }

    /// <summary>
    /// Delegate used when a Selected Item has Changed.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e">The details associated with the event.</param>
    [XamWidget]
    [WFWidget]
    [UwpWidget]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);

    /// <summary>
    /// Delegate used when a selected item is changing.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e">The details associated with the event.</param>
    [XamWidget]
    [WFWidget]
    [UwpWidget]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SelectedItemChangingEventHandler(object sender, SelectedItemChangingEventArgs e);

    /// <summary>
    /// Delegate used when a SelectedItems has Changed.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e">The details associated with the event.</param>
    [XamWidget]
    [WFWidget]
    [UwpWidget]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SelectedItemsChangedEventHandler(object sender, SelectedItemsChangedEventArgs e);

    /// <summary>
    /// Delegate used when SelectedItems is changing.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e">The details associated with the event.</param>
    [XamWidget]
    [WFWidget]
    [UwpWidget]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SelectedItemsChangingEventHandler(object sender, SelectedItemsChangingEventArgs e);

    /// <summary>
    /// Defines the constants that specify how the series should highlight series member values.
    /// </summary>
    [WidgetAttribute]
    [DontObfuscateAttribute]
    public enum SeriesHighlightedValuesDisplayMode
    {
        /// <summary>
        /// Specifies that the display mode is to be determined by the container.
        /// </summary>
        Auto,

        /// <summary>
        /// Specifies that series member values will not be displayed.
        /// </summary>
        Hidden,

        /// <summary>
        /// Specifies that series member values will be displayed as overlays in the plot area.
        /// </summary>
        Overlay
    }

    /// <summary>
    /// Defines the constants that specify whether the chart should use directly over or nearest items behavior in finding the item to highlight.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SeriesHighlightingBehavior
    {
        /// <summary>
        /// Specifies that the <see cref="Infragistics.Controls.Charts.SeriesHighlightingBehavior"/> is controled by parent <see cref="Infragistics.Controls.Charts.XyChart.ActualSeriesHighlightingBehavior"/>.
        /// </summary>
        Auto,

        /// <summary>
        /// Specifies that series highlighting should only apply when directly over the shape.
        /// </summary>
        DirectlyOver,

        /// <summary>
        /// Specifies that series highlighting should apply on nearest items where highlighting can occur outside the main shape bounds.
        /// </summary>
        NearestItems,

        /// <summary>
        /// Specifies that series highlighting should apply on nearest items where highlighting can occur outside the main shape bounds, and 
        /// where the highlighting of the items will not cause the original (main) shape(s) to be hidden.
        /// </summary>
        NearestItemsRetainMainShapes,

        /// <summary>
        /// Specifies that series highlighting should apply on nearest items for the series.  It does not apply between series to nearest series.
        /// </summary>
        NearestItemsAndSeries
    }

    /// <summary>
    /// Defines the constants that specify highlighting behavior on a series.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SeriesHighlightingMode
    {
        /// <summary>
        /// Specifies that the <see cref="SeriesHighlightingMode"/> value is based on the container setting - <see cref="XamDataChart.SeriesHighlightingMode"/> <see cref="XamDataChart.HighlightedSeries"/>.
        /// </summary>
        Auto,

        /// <summary>
        /// Specifies that the series should not have any highlighting applied.
        /// </summary>
        None,

        /// <summary>
        /// Specifies that the highlighted item should have highlighting applied, without changing the other series.
        /// </summary>
        BrightenSpecific,

        /// <summary>
        /// Specifies that all items in the series should have highlighting applied (brightened).
        /// </summary>
        Brighten,

        /// <summary>
        /// Specifies that only the highlighted item should be brightened; used with <see cref="XamDataChart.HighlightedSeries" /> set.
        /// </summary>
        FadeOthersSpecific,

        /// <summary>
        /// Specifies that the entire series should be used as the element to be highlighted; used with <see cref="XamDataChart.HighlightedSeries" /> set.
        /// </summary>
        FadeOthers
    }

    /// <summary>
    /// Enum for available values of <see cref="Series.HitTestMode"/>.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    public enum SeriesHitTestMode
    {
        /// <summary>
        /// Force Auto
        /// </summary>
        Auto,
        /// <summary>
        /// Force Computational Hit Testing
        /// </summary>
        Computational,
        /// <summary>
        /// Force Color Encoded Hit Testing
        /// </summary>
        ColorEncoded,
    }

    /// <summary>
    /// An event used when a series layer property is resolving its value.
    /// </summary>
    /// <param name="sender">Object that raised this event.</param>
    /// <param name="e">Event information.</param>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    [TSWidget]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SeriesLayerPropertyOverlayValueResolvingEventHandler(object sender, SeriesLayerPropertyOverlayValueResolvingEventArgs e);

    /// <summary>
    /// Defines the constants that specify how outline should be rendered for a given series.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SeriesOutlineMode
    {
        /// <summary>
        /// Specifies that the <see cref="Infragistics.Controls.Charts.SeriesOutlineMode"/> is controled by parent <see cref="Infragistics.Controls.Charts.XyChart.ActualOutlineMode"/>.
        /// </summary>
        Auto,

        /// <summary>
        /// Specifies that the outline should be visible.  Similar to LCD series selection.
        /// </summary>
        Visible,

        /// <summary>
        /// Specifies that the outline should be collapsed.
        /// </summary>
        Collapsed,
    }

    /// <summary>
    /// Used to specify plot area margin mode for Horizontal panning actions.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SeriesPlotAreaMarginHorizontalMode
    {
        /// <summary>
        /// Same as LeftMarginRightMargin setting
        /// </summary>
        Auto,

        /// <summary>
        /// Use PlotAreaMarginLeft/PlotAreaMarginRight for Left/Right limits
        /// </summary>
        LeftMarginRightMargin,

        /// <summary>
        /// Use PlotAreaBufferLeft/PlotAreaBufferRight for Left/Right limits
        /// </summary>
        LeftBufferRightBuffer,

        /// <summary>
        /// Use PlotAreaMarginLeft/PlotAreaBufferRight for Left/Right limits
        /// </summary>
        LeftMarginRightBuffer,

        /// <summary>
        /// Use PlotAreaBufferLeft/PlotAreaMarginRight for Left/Right limits
        /// </summary>
        LeftBufferRightMargin,

        /// <summary>
        /// Don't set Left/Right limits
        /// </summary>
        None
    }

    /// <summary>
    /// Used to specify plot area margin mode for Vertical panning actions.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SeriesPlotAreaMarginVerticalMode
    {
        /// <summary>
        /// Same as BottomMarginTopMargin setting
        /// </summary>
        Auto,

        /// <summary>
        /// Use PlotAreaMarginBottom/PlotAreaMarginTop for Top/Bottom limits
        /// </summary>
        BottomMarginTopMargin,

        /// <summary>
        /// Use PlotAreaBufferBottom/PlotAreaBufferTop for Top/Bottom limits
        /// </summary>
        BottomBufferTopBuffer,

        /// <summary>
        /// Use PlotAreaMarginBottom/PlotAreaBufferTop for Top/Bottom limits
        /// </summary>
        BottomMarginTopBuffer,

        /// <summary>
        /// Use PlotAreaBufferBottom/PlotAreaMarginTop for Top/Bottom limits
        /// </summary>
        BottomBufferTopMargin,

        /// <summary>
        /// Don't set Top/Bottom limits
        /// </summary>
        None
    }

    /// <summary>
    /// Defines the constants that specify the options used for selection per series or per data item (if item is part of the series).
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SeriesSelectionBehavior
    {
        /// <summary>
        /// Specifies that the <see cref="Infragistics.Controls.Charts.SeriesSelectionBehavior"/> is controled by parent <see cref="Infragistics.Controls.Charts.XyChart.ActualSelectionBehavior"/>.
        /// </summary>
        Auto,

        /// <summary>
        /// Specifies that the data item can be selected per whole data item.
        /// </summary>
        PerDataItemMultiSelect,

        /// <summary>
        /// Specifies that ONLY one data item can be selected per whole data item.
        /// </summary>
        PerDataItemSingleSelect,

        /// <summary>
        /// Specifies that the data item can be selected per series and per whole data item.
        /// </summary>
        PerSeriesAndDataItemMultiSelect,

        /// <summary>
        /// Specifies that ONLY one data item and series can be selected per series and per whole data item.
        /// </summary>
        PerSeriesAndDataItemSingleSelect,

        /// <summary>
        /// Specifies that ONLY one data item and series, overall, can be selected per series and per whole data item.
        /// </summary>
        PerSeriesAndDataItemGlobalSingleSelect,

        /// <summary>
        /// Specifies that the data item can be selected per series only.
        /// </summary>
        PerSeriesMultiSelect,

        /// <summary>
        /// Specifies that ONLY one data item and series can be selected per series only.
        /// </summary>
        PerSeriesSingleSelect
    }

    /// <summary>
    /// Defines the constants that specify how data item selection should be rendered for a given series.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SeriesSelectionMode
    {
        /// <summary>
        /// Specifies that the <see cref="Infragistics.Controls.Charts.SeriesSelectionMode"/> is controled by parent <see cref="Infragistics.Controls.Charts.XyChart.ActualSelectionMode"/>.
        /// </summary>
        Auto,

        /// <summary>
        /// Specifies that the item should not have any highlighting applied.
        /// </summary>
        None,

        /// <summary>
        /// Specifies that all items in the series should have highlighting applied (brightened).
        /// </summary>
        Brighten,

        /// <summary>
        /// Specifies that the entire series should be used as the element to be highlighted.
        /// </summary>
        FadeOthers,

        /// <summary>
        /// Specifies that all but the highlighted series should be converted to Grayscale.
        /// </summary>
        GrayscaleOthers,

        /// <summary>
        /// Applies thick outline to <see cref="XamDataChart.FocusBrush"/> and <see cref="XamDataChart.FocusOutlineBrush"/> or
        /// <see cref="Series.FocusBrush"/> and <see cref="Series.FocusOutlineBrush"/> to selected data item.
        /// </summary>
        FocusColorThickOutline,

        /// <summary>
        /// Applies thin outline to <see cref="XamDataChart.FocusBrush"/> and <see cref="XamDataChart.FocusOutlineBrush"/> or
        /// <see cref="Series.FocusBrush"/> and <see cref="Series.FocusOutlineBrush"/> to selected data item.
        /// </summary>
        FocusColorOutline,

        /// <summary>
        /// Applies thick outline to <see cref="XamDataChart.SelectionBrush"/> and <see cref="XamDataChart.SelectionOutlineBrush"/> or
        /// <see cref="Series.SelectionBrush"/> and <see cref="Series.SelectionOutlineBrush"/> to selected data item.
        /// </summary>
        SelectionColorThickOutline,

        /// <summary>
        /// Applies thin outline to <see cref="XamDataChart.SelectionBrush"/> and <see cref="XamDataChart.SelectionOutlineBrush"/> or
        /// <see cref="Series.SelectionBrush"/> and <see cref="Series.SelectionOutlineBrush"/> to selected data item.
        /// </summary>
        SelectionColorOutline,

        /// <summary>
        /// Fills series with <see cref="XamDataChart.FocusBrush"/> or <see cref="Series.FocusBrush"/> brush for selected data item.
        /// </summary>
        FocusColorFill,

        /// <summary>
        /// Fills series with <see cref="XamDataChart.SelectionBrush"/> or <see cref="Series.SelectionBrush"/> brush for selected data item.
        /// </summary>
        SelectionColorFill,

        /// <summary>
        /// Applies thick outline without changing fill to selected data item.
        /// Only works on bar series and does not overlap axis (x and/or y axis area),
        /// this also applies to Bar and Area Candlestick and OHLC series. Pie chart slices are unaffected.
        /// </summary>
        ThickOutline
    }

    /// <summary>
    /// Defines the constants that specify the positioning of the horizontal scrollbar on a <see cref="SeriesViewer"/> plot area.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SeriesViewerHorizontalScrollbarPosition
    {
        /// <summary>
        /// Position will be inside and at the bottom of the <see cref="SeriesViewer"/>.
        /// </summary>
        Auto,

        /// <summary>
        /// Specifies that the horizontal scrollbar should be in the container at the bottom, and the left
        /// and right edges are where the plot area would be.
        /// </summary>
        InsideBottom,

        /// <summary>
        /// Specifies that the horizontal scrollbar should be in the container at the top, and the left
        /// and right edges are where the plot area would be.
        /// </summary>
        InsideTop
    }

    /// <summary>
    /// Defines the constants that specify the different kinds of behaviors that are supported by a scroll bar.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SeriesViewerScrollbarMode
    {
        /// <summary>
        /// Specifies that the scrollbar is not shown.
        /// </summary>
        None,

        /// <summary>
        /// Specifies that the scrollbar is shown on <see cref="UIElement.MouseEnter"/> only, it will fade out after
        /// <see cref="SeriesViewerBase.HorizontalScrollbarFadeOutDelay"/> (horizontal)  and <see cref="SeriesViewerBase.VerticalScrollbarFadeOutDelay"/> has passed.
        /// </summary>
        Fading,

        /// <summary>
        /// Specifies that the scrollbar fades to a line, that expands and fades to the full scrollbar on <see cref="UIElement.MouseEnter"/> only.
        /// </summary>
        FadeToLine,

        /// <summary>
        /// Specifies that the scrollbar is always visible.
        /// </summary>
        Persistent
    }

    /// <summary>
    /// Indicates the types of selections made to series items.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [TSWidget]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SeriesViewerSelectedSeriesItemsChangedEventHandler(object sender, SeriesViewerSelectedSeriesItemsChangedEventArgs     e);

    /// <summary>
    /// Indicates that the selections of series items are about to change.
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [TSWidget]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SeriesViewerSelectedSeriesItemsChangingEventHandler(object sender, SeriesViewerSelectedSeriesItemsChangingEventArgs     e);

    /// <summary>
    /// Specifies the position of the vertical scrollbar on a <see cref="SeriesViewerBase"/> plot area.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SeriesViewerVerticalScrollbarPosition
    {
        /// <summary>
        /// Position will be inside and at the left of the <see cref="SeriesViewer"/>.
        /// </summary>
        Auto,

        /// <summary>
        /// Specifies that the scrollbar should be in the container at the left, and the top
        /// and bottom edges are where the plot area would be.
        /// </summary>
        InsideLeft,

        /// <summary>
        /// Specifies that the scrollbar should be in the container at the right, and the top
        /// and bottom edges are where the plot area would be.
        /// </summary>
        InsideRight
    }

    /// <summary>
    /// Represents the modality of a series.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SeriesVisibleRangeMode
    {
        /// <summary>
        /// Same as <see cref="SeriesVisibleRangeMode.ValuesOnly"/> setting.
        /// </summary>
        Auto,
        /// <summary>
        /// The series visible range will include only the values of the series.
        /// </summary>
        ValuesOnly,
        /// <summary>
        /// The series visible range will be aware of the reference value and it will include the reference value.
        /// </summary>
        IncludeReferenceValue
    }

    /// <summary>
    /// Describes the shape chart types.
    /// </summary>
    public enum ShapeChartType
    {
        /// <summary>
        /// The <see cref="ShapeChartType"/> value is based on the series item count on last bind of <see cref="XyChart.ItemsSource"/>.
        /// </summary>
        Auto,
        
        /// <summary>
        /// Requires the series item type passed to the <see cref="ShapeMemberPath.ShapeItems"/> based chart to implement 
        /// <see cref="ISupportsXY"/> interface. Shows a point for every available data item.
        /// </summary>
        Point,

        /// <summary>
        /// Requires the series item type passed to the <see cref="ShapeMemberPath.ShapeItems"/> based chart to implement 
        /// <see cref="ISupportsCollection"/> with a source of the <see cref="ISupportsXY"/> interface. Connects individual data 
        /// points using straight lines.
        /// </summary>
        Line,

        /// <summary>
        /// Requires the series item type passed to the <see cref="ShapeMemberPath.ShapeItems"/> based chart to implement 
        /// <see cref="ISupportsCollection"/> with a source of the <see cref="ISupportsXY"/> interface. Connects individual data 
        /// points using a cubic Bezier curve.
        /// </summary>
        Spline,

        /// <summary>
        /// Draws a bubble at every available data point. The size of each bubble is determined by the data item intensity.
        /// </summary>
        Bubble,

        /// <summary>
        /// Aggregates points that share a screen pixel. Useful when series are too dense to distinguish the individual points.
        /// </summary>
        HighDensity,

        /// <summary>
        /// Draws the data points into an area, regardless of value for the shape item positions.  If you want the shape item positions to be ignored and only the value is important, use this version.
        /// This is the version that draw the newer <see cref="ShapeMemberPath.ShapeItems"/> based array.
        /// </summary>
        Area,

        /// <summary>
        /// Draws color encoded contour lines on the input data points.
        /// </summary>
        Contour,

        /// <summary>
        /// Draws a number of possibly disconnected polygons from the <see cref="ShapeMemberPath.ShapeItems"/> based array.
        /// </summary>
        Polygon,

        /// <summary>
        /// Draws a number of disconnected polylines from the <see cref="ShapeMemberPath.ShapeItems"/> based array.
        /// </summary>
        Polyline
    }

    /// <summary>
    /// Defines the constants that specify the automatic hit testing behavior of plot areas.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum ShapeItemSearchMode
    {
        /// <summary>
        /// Specifies that the <see cref="Infragistics.Controls.Charts.ShapeItemSearchMode"/> is controled by parent <see cref="Infragistics.Controls.Charts.XyChart.ActualShapeItemSearchMode"/>.
        /// </summary>
        Auto,

        /// <summary>
        /// Specifies that <see cref="ShapeContainer"/> which boundaries are closes to the cursor are searched one. 
        /// </summary>
        ClosestBoundingBox,

        /// <summary>
        /// Specifies that the <see cref="DataShape"/> which is the closest to the cursor is searched one.
        /// </summary>
        ClosestShape,

        /// <summary>
        /// Specifies that the <see cref="DataShape"/> is searched one. The search mechanism tries to find the outline point ( e.g. point which stroke brush alpha is not 0 ) 
        /// which is the closest to the cursor.
        /// </summary>
        ClosestPointOnClosestShape,

        /// <summary>
        /// Specifies that <see cref="XamDataChart"/> will not search for the closest point / shape.
        /// </summary>
        None,
    }

    internal delegate bool ShouldRenderContentHandler(AxisRenderingParametersBase p, double value);

    internal delegate bool ShouldRenderHandler(System.Windows.Rect viewportRect, System.Windows.Rect windowRect);

    internal delegate bool ShouldRenderLabelHandler(AxisRenderingParametersBase p, double position, bool isLastLabel);

    internal delegate bool ShouldRenderLinesHandler(AxisRenderingParametersBase p, double value);

    /// <summary>
    /// An event fired when a slice is clicked.
    /// </summary>
    /// <param name="sender">Object that raised this event.</param>
    /// <param name="e">Event information.</param>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SliceClickEventHandler(object sender, SliceClickEventArgs e);

    /// <summary>
    /// An event related to a specific slice.
    /// </summary>
    /// <param name="sender">Object that raised this event.</param>
    /// <param name="e">Event information.</param>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SliceEventHandler(object sender, SliceEventArgs e);

    internal delegate int SliceInfoComparison(SliceInfo s1, SliceInfo s2);

    internal delegate int SliceInfoUnaryComparison(SliceInfo s1);

    /// <summary>
    /// Defines the constants that specify how the slice becomes selected
    /// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [DontHide]
    public enum SliceSelectionMode
    {
        /// <summary>
        /// Specifies that the slices will be selected manually via code behind.
        /// </summary>
        Manual,
        /// <summary>
        /// Specifies that only one slice in <see cref="CategoryDataSeries.Slices"/> can be selected.
        /// </summary>
        Single,
        /// <summary>
        /// Specifies that a more than one slice in <see cref="CategoryDataSeries.Slices"/> can be selected.
        /// </summary>
        Multiple
    }

    /// <summary>
    /// The strategy for smart labeling of crowded axis intervals.
    /// </summary>
    [DontHide]
    [TSDontTranslate]
    public enum SmartAxisLabelDisplayType
    {
        /// <summary>
        /// If the labels overlap, wrap them.
        /// </summary>
        Wrap,
        /// <summary>
        /// If the labels overlap, stagger them.
        /// </summary>
        Stagger,
        /// <summary>
        /// If the labels overlap, rotate them.
        /// </summary>
        Rotate,
    }

    internal delegate double SnapMajorValueHandler(AxisRenderingParametersBase p, double value, int absoluteIndex, double interval);

    /// <summary>
    /// Defines the interpolation options used when rendering Bezier curves for a <see cref="Series"/>.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SplineType
    {
        /// <summary>
        /// Specifies that the Bezier curve should be natural.
        /// </summary>
        Natural,

        /// <summary>
        /// Specifies that the Bezier curve should be clamped.
        /// </summary>
        Clamped
    }

    /// <summary>
    /// Notification that is fired when (stacked) series is created.
    /// </summary>
    /// <param name="sender">Data chart layer that raised this event.</param>
    /// <param name="e">Event information.</param>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void StackedSeriesCreatedEventHandler(object sender, StackedSeriesCreatedEventArgs e);

    /// <summary>
    /// Computes supporting values from a source sequence over a given period.
    /// </summary>
    /// <param name="source">The source values.</param>
    /// <param name="period">The period used for the calculation.</param>
    /// <returns>The calculated values.</returns>
    public delegate IEnumerable<double> SupportingCalculationStrategy(IEnumerable<double> source, int period);

    /// <summary>
    /// Defines the constants used to specify the interval type in time based axes
    /// </summary>
    [WFWidget]
    [WidgetAttribute]
    public enum TimeAxisIntervalType
    {
        /// <summary>
        /// Tick means .000000100 second (100 nanoseconds).
        /// </summary>
        Ticks,
        /// <summary>
        /// Milliseconds.
        /// </summary>
        Milliseconds,
        /// <summary>
        /// Seconds.
        /// </summary>
        Seconds,
        /// <summary>
        /// Minutes.
        /// </summary>
        Minutes,
        /// <summary>
        /// Hours.
        /// </summary>
        Hours,
        /// <summary>
        /// Days.
        /// </summary>
        Days,
        /// <summary>
        /// Weeks.
        /// </summary>
        Weeks,
        /// <summary>
        /// Months.
        /// </summary>
        Months,
        /// <summary>
        /// Years.
        /// </summary>
        Years,
    }

    /// <summary>
    /// Defines the constants that specify whether a <see cref="TimeXAxis"/> contains continuous or discrete date and time values.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum TimeAxisDisplayType
    {
        /// <summary>
        /// Specifies that the time scale is interpreted as being continuous (or having no gaps). Therefore, interval values will be
        /// added to the hour, minute, and/or second values of a time. Time axis labels will then be created using the final
        /// time value calculated, regardless of whether there is an actual value for that time in the series or not.
        /// Measurements of time are rarely continuous, however, so use this value only in cases where continuity is validated.
        /// </summary>
        Continuous,

        /// <summary>
        /// Specifies that the time scale incorporates discrete, or separated, values. Interval values added to hours, minutes, and/or seconds
        /// values in a time will be ignored. Only time axis labels for which there is an actual or interpolated series data value will be
        /// created. Discrete is the recommended type of date and time axis to use in the vast majority of time series applications.
        /// </summary>
        Discrete
    }

    /// <summary>
    /// Defines the constants that specify the interval type in time based axes
    /// </summary>
    [WFWidget]
    [WidgetAttribute]
    [DontHide]
    public enum TimeAxisLabellingMode
    {

        /// <summary>
        /// Automatically try to choose the best labelling mode
        /// </summary>
        Auto,
        /// <summary>
        /// Always use the normal labelling mode
        /// </summary>
        Normal,
        /// <summary>
        /// Always use a compressed labelling mode
        /// </summary>
        Compressed
    }

    internal enum TimeRepetitionLevel
    {
        None,
        Year,
        Month,
        Day
    }

    /// <summary>
    /// Defines the constants that specify the kind of tooltip to display.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum ToolTipType
    {
        /// <summary>
        /// Specifies the default tooltip.
        /// </summary>
        Default,

        /// <summary>
        /// Specifies a tooltip per item.
        /// </summary>
        Item,

        /// <summary>
        /// Specifies a tooltip per category.
        /// </summary>
        Category,

        /// <summary>
        /// Specifies that no tooltip is displayed.
        /// </summary>
        None,

        /// <summary>
        /// Specifies a data tooltip.
        /// </summary>
        Data
    }

    internal delegate double TransformToLabelValueHandler(AxisRenderingParametersBase p, double value);

    /// <summary>
    /// Defines the transition of values in the
    /// <see cref="ChartItemsSourceStrategy"/>.
    /// </summary>
    /// <remarks>
    /// If the <see cref="TransitionOutSpeedType"/> is set to
    /// <see cref="Infragistics.Controls.Charts.TransitionOutSpeedType.ValueScaled"/>
    /// <see cref="Infragistics.Controls.Charts.TransitionOutSpeedType.IndexScaled"/>
    /// <see cref="Infragistics.Controls.Charts.TransitionOutSpeedType.Random"/> the <see cref="TransitionOutSpeedType"/>
    /// should be set to identical <see cref="Infragistics.Controls.Charts.TransitionInSpeedType"/>
    /// see table bellow for recommended settings.
    /// <para/>
    /// <table width="100%">
    /// <tr>
    /// <th width="100">
    /// Operation
    /// </th>
    /// <th width="300">
    /// Transition Property
    /// </th>
    /// <th width="150">
    /// Description
    /// </th>
    /// </tr>
    /// <tr>
    /// <td>
    /// Add item
    /// </td>
    /// <td>
    /// <see cref="Series.TransitionInSpeedType"/>
    /// </td>
    /// <td>
    /// Controls the transition speed of a value, from transmitted to actual, for item added operations.
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// Remove item
    /// </td>
    /// <td>
    /// <see cref="Series.TransitionOutSpeedType"/>
    /// </td>
    /// <td>
    /// Controls the transition speed of a value, from actual to new, for item removed operations.
    /// </td>
    /// </tr>
    /// <tr>
    /// <td>
    /// Replace item
    /// </td>
    /// <td>
    /// <see cref="Series.TransitionInSpeedType"/> and <see cref="Series.TransitionOutSpeedType"/>
    /// </td>
    /// <td>
    /// Controls the transition speed of a value and of a category label, from old to new, when an item is being replaced.
    /// </td>
    /// </tr>
    /// </table>
    /// </remarks>
    [WFWidget]
    [XamWidget]
    [HybridJavaWidget]
    [UwpWidget]
    [DontHide]
    public enum TransitionInSpeedType
    {
        /// <summary>
        /// Default, if <see cref="XamDataChart.ActualTransitionInSpeedType"/> is set to "Auto" and "Actual Transition In Duration" is set to 0, displays "Normal" value speed.
        /// </summary>
        Auto,
        
        /// <summary>
        /// No matter how different the old and new values are, all values transition will last for the same period of time.
        /// Transition duration is ignored, the total transition speed is fixed at 1 second. Old value is assumed to be 0.
        /// </summary>
        Normal,

        /// <summary>
        /// The bigger the change in the value, the greater the transition time will be. This speed type may be useful for transition of values from left to right.
        /// </summary>
        ValueScaled,

        /// <summary>
        /// The transition speed corresponds directly to the value indexes. The transition time for each pairs of values is the same, however the values are 
        /// transitioned in the order of their indexes; Which may be useful for transition of values from right to left.
        /// </summary>
        IndexScaled,

        /// <summary>
        /// The transition time is random, and could be as fast as instant and as long as over a second. This speed type may be useful for transition of values
        /// as a, organic, looking falling rain.
        /// </summary>
        Random,
    }

    /// <summary>
    /// Delegate that is to receive notification when a <see cref="IDataSeries"/> is no longer present. <see cref="IDataSeries"/> is no longer
    /// present when, for example, user removes it from the Series Collection and this is the only object that is referencing it,
    /// and GC decides to free up its memory.
    /// </summary>
    /// <param name="sender">Object that raised this event.</param>
    /// <param name="e">Event information.</param>
    [XamWidget]
    [JAVAWidget]
    [UwpWidget]
    [HybridJavaWidget]
    [WFWidget]
    public delegate void TransitionOutCompletedEventHandler(object sender, TransitionOutCompletedEventArgs e);

    /// <summary>
    /// Defines the transition of values in the
    /// <see cref="ChartItemsSourceStrategy"/>.
    /// </summary>
    /// <remarks>
    /// See <see cref="TransitionInSpeedType"/> for more details.
    /// </remarks>
    [DontHide]
    [WFWidget]
    [XamWidget]
    [HybridJavaWidget]
    [UwpWidget]
    public enum TransitionOutSpeedType
    {
        /// <summary>
        /// Default. If <see cref="XamDataChart.ActualTransitionOutSpeedType"/> is set to "Auto" and "Actual Transition Out Duration" 
        /// is set to 0, displays "Normal" value speed.
        /// </summary>
        Auto,

        /// <summary>
        /// No matter how different the old and new values are, all values transition will last for the same period of time.
        /// Transition duration is ignored, the total transition speed is fixed at 1 second. Old value is assumed to be 0.
        /// </summary>
        Normal,

        /// <summary>
        /// The bigger the change in the value, the greater the transition time will be. This speed type may be useful for transition of values from left to right.
        /// <para/>
        /// If <see cref="TransitionOutSpeedType"/> is set to
        /// <see cref="Infragistics.Controls.Charts.TransitionOutSpeedType.ValueScaled"/>
        /// <see cref="Infragistics.Controls.Charts.TransitionOutSpeedType.IndexScaled"/>
        /// <see cref="Infragistics.Controls.Charts.TransitionOutSpeedType.Random"/> the <see cref="TransitionInSpeedType"/>
        /// should be set to identical <see cref="Infragistics.Controls.Charts.TransitionInSpeedType"/>.
        /// </summary>
        ValueScaled,

        /// <summary>
        /// The transition speed corresponds directly to the value indexes. The transition time for each pairs of values is the same, however the values are 
        /// transitioned in the order of their indexes; Which may be useful for transition of values from right to left.
        /// <para/>
        /// If <see cref="TransitionOutSpeedType"/> is set to
        /// <see cref="Infragistics.Controls.Charts.TransitionOutSpeedType.ValueScaled"/>
        /// <see cref="Infragistics.Controls.Charts.TransitionOutSpeedType.IndexScaled"/>
        /// <see cref="Infragistics.Controls.Charts.TransitionOutSpeedType.Random"/> the <see cref="TransitionInSpeedType"/>
        /// should be set to identical <see cref="Infragistics.Controls.Charts.TransitionInSpeedType"/>.
        /// </summary>
        IndexScaled,

        /// <summary>
        /// The transition time is random, and could be as fast as instant and as long as over a second. This speed type may be useful for transition of values
        /// as a, organic, looking falling rain.
        /// <see cref="TransitionOutSpeedType"/> is set to
        /// <see cref="Infragistics.Controls.Charts.TransitionOutSpeedType.ValueScaled"/>
        /// <see cref="Infragistics.Controls.Charts.TransitionOutSpeedType.IndexScaled"/>
        /// <see cref="Infragistics.Controls.Charts.TransitionOutSpeedType.Random"/> the <see cref="TransitionInSpeedType"/>
        /// should be set to identical <see cref="Infragistics.Controls.Charts.TransitionInSpeedType"/>.
        /// </summary>
        Random,
    }

    internal enum TrendLineManagerType
    {
        Category,
        Sorting,
        Polar,
        Radial,
        Scatter
    }

    /// <summary>
    /// Indicates the types of available value layers.
    /// </summary>
    [WFWidget]
    [XamWidget]
    [HybridJavaWidget]
    [UwpWidget]
    [DontHide]
    public enum ValueLayerValueMode
    {
        /// <summary>
        /// Specifies that the <see cref="Infragistics.Controls.Charts.ValueLayerValueMode"/> is controled by parent <see cref="Infragistics.Controls.Charts.XyChart.ValueLayerValueMode"/>.
        /// </summary>
        Auto,
        
        /// <summary>
        /// The aggregator will only use the lowest value from each subset
        /// </summary>
        Minimum,

        /// <summary>
        /// The aggregator will only use the upper value from each subset
        /// </summary>
        Maximum,

        /// <summary>
        /// The aggregator will compute the average value from each subset
        /// </summary>
        Average,

        /// <summary>
        /// The aggregator will only use the lowest value from the full data set
        /// </summary>
        GlobalMinimum,

        /// <summary>
        /// The aggregator will only use the upper value from the full data set
        /// </summary>
        GlobalMaximum,

        /// <summary>
        /// The aggregator will compute the average value from the full data set
        /// </summary>
        GlobalAverage,
    }

    /// <summary>
    /// Defines the constants that specify the speed of window rendering.
    /// </summary>
    /// <remarks>
    /// If <see cref="WindowResponse"/> is set to Immediate, the rapid rendering of windows may cause performance lag
    /// </remarks>
    [WFWidget]
    [XamWidget]
    [HybridJavaWidget]
    [UwpWidget]
    [DontHide]
    public enum WindowResponse
    {
        /// <summary>
        /// When the window rect changes, its update is delayed a short moment. Useful for high-volume datasets.
        /// </summary>
        Deferred,

        /// <summary>
        /// When the window rect changes, its update occurs immediately.
        /// </summary>
        Immediate
    }

    /// <summary>
    /// The location of the <see cref="XamDataChart"/> X Axis labels in relation to the tick marks.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum XAxisLabelLocation
    {
        /// <summary>
        /// Default, labels are located directly above the tick marks.
        /// </summary>
        OutsideTop,

        /// <summary>
        /// Labels are located directly below the tick marks.
        /// </summary>
        OutsideBottom,

        /// <summary>
        /// Labels are located on top of the axis below the tick marks.
        /// </summary>
        InsideTop,

        /// <summary>
        /// Labels are located on the bottom of the axis above the tick marks.
        /// </summary>
        InsideBottom,

        /// <summary>
        /// <see cref="XamDataChart"/> decides where is the most appropriate placement for axis labels.
        /// </summary>
        Auto,
    }

    /// <summary>
    /// The location of <see cref="XamDataChart"/> the Y Axis labels in relation to the tick marks.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum YAxisLabelLocation
    {
        /// <summary>
        /// Labels are located directly to the left of the tick marks.
        /// </summary>
        OutsideLeft,

        /// <summary>
        /// Default, labels are located directly to the right of the tick marks.
        /// </summary>
        OutsideRight,

        /// <summary>
        /// Labels are located on the inside left of the axis right of the tick marks.
        /// </summary>
        InsideLeft,

        /// <summary>
        /// Labels are located on the inside left of the axis left of the tick marks.
        /// </summary>
        InsideRight,

        /// <summary>
        /// Automatically positions the labels for the most optimal viewing.
        /// </summary>
        Auto,
    }

    /// <summary>
    /// Defines the constants that specify how the <see cref="Series.ZoomWindow"/> value should be coerced when its modified.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum ZoomCoercionMode
    {
        /// <summary>
        /// <see cref="Series"/> won't check if the <see cref="Series.ZoomWindow"/> value is in 0 - 1 range.
        /// </summary>
        Auto,

        /// <summary>
        /// Specifies that the <see cref="Series.ZoomWindow"/> value should be constrained to [0 , 1]. Value passed to 
        /// the <see cref="Series.ZoomWindow"/> value is internally clamped.
        /// </summary>
        AxisConstrained,

        /// <summary>
        /// <see cref="Series"/> won't check if the <see cref="Series.ZoomWindow"/> value is in 0 - 1 range.
        /// </summary>
        Unconstrained
    }
}
