using Infragistics.Controls.Charts;
using Infragistics;

namespace Infragistics.Controls.Charts.DataAdapters
{
	/// <summary>
	/// Defines meaning for columns or fields in data sources such as X Values and Y Values.
	/// </summary>
	[global::System.Runtime.CompilerServices.TSWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataSeriesIntent
    {
        /// <summary>
        /// Indicates that the adapter should use the intent with the highest priority.
        /// </summary>
        PrimarySeriesValue,

        /// <summary>
        /// Values for the X-axis of the series.
        /// </summary>
        SeriesX,

        /// <summary>
        /// Values for the Y-axis of the series.
        /// </summary>
        SeriesY,

        /// <summary>
        /// Fill for the data point markers in the series.
        /// </summary>
        SeriesFill,

        /// <summary>
        /// Labels for the data points in the series.
        /// </summary>
        SeriesLabel,

        /// <summary>
        /// Values to control the radius of the series data points, such as Bubble and Pie.
        /// </summary>
        SeriesRadius,

        /// <summary>
        /// Values to control the angle of the series data points, such as Bubble and Pie.
        /// </summary>
        SeriesAngle,

        /// <summary>
        /// Chart item shape for the series.
        /// </summary>
        SeriesShape,

        /// <summary>
        /// Primary values for the series.
        /// </summary>
        SeriesValue,

        /// <summary>
        /// Category for the series.
        /// </summary>
        SeriesGroup,

        /// <summary>
        /// The human-readable title for the series.
        /// </summary>
        SeriesTitle,

        /// <summary>
        /// Initial value for a range type of series.
        /// </summary>
        OpenSeriesValue,

        /// <summary>
        /// Highest value for a range type of series.
        /// </summary>
        HighSeriesValue,

        /// <summary>
        /// Lowest value for a range type of series.
        /// </summary>
        LowSeriesValue,

        /// <summary>
        /// Closing value for a range type of series.
        /// </summary>
        CloseSeriesValue,

        /// <summary>
        /// Volume value for a range type of series.
        /// </summary>
        VolumeSeriesValue,

        /// <summary>
        /// Axis label value.
        /// </summary>
        AxisLabelValue,

        /// <summary>
        /// Axis date value.
        /// </summary>
        AxisDateValue,

        /// <summary>
        /// Member is ignored.
        /// </summary>
        DontPlot,

        /// <summary>
        /// Stacked series Units produced.
        /// </summary>
        SalesUnit,

        /// <summary>
        /// Stacked series Fixed costs.
        /// </summary>
        SalesFixedCost,

        /// <summary>
        /// Stacked series Variable costs.
        /// </summary>
        SalesVariableCost,

        /// <summary>
        /// Stacked series Total costs.
        /// </summary>
        SalesTotalCost,

        /// <summary>
        /// Stacked series Revenue.
        /// </summary>
        SalesRevenue,

        /// <summary>
        /// Stacked series Marginal profit.
        /// </summary>
        SalesMarginalProfit,

        /// <summary>
        /// Sales generation input.
        /// </summary>
        GenerationInput,
    }
}

namespace Infragistics.Controls.Charts.DataAdapters
{
    /// <summary>
    /// Defines how a chart or a series should draw the markers.
    /// </summary>
	[global::System.Runtime.CompilerServices.TSWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataSeriesMarker
    {
        /// <summary>
        /// The data item marker is chosen automatically.
        /// </summary>
        Automatic,

        /// <summary>
        /// The data item has no marker.
        /// </summary>
        None,

        /// <summary>
        /// The data item marker is a circle.
        /// </summary>
        Circle,

        /// <summary>
        /// The data item marker is a triangle.
        /// </summary>
        Triangle,

        /// <summary>
        /// The data item marker is a pyramid shape.
        /// </summary>
        Pyramid,

        /// <summary>
        /// The data item marker is a square.
        /// </summary>
        Square,

        /// <summary>
        /// The data item marker is a diamond.
        /// </summary>
        Diamond,

        /// <summary>
        /// The data item marker is a pentagon.
        /// </summary>
        Pentagon,

        /// <summary>
        /// The data item marker is a hexagon.
        /// </summary>
        Hexagon,

        /// <summary>
        /// The data point marker is 4-point star.
        /// </summary>
        Tetragram,

        /// <summary>
        /// The data point marker is 5-point star.
        /// </summary>
        Pentagram,

        /// <summary>
        /// The data point marker is 6-point star.
        /// </summary>
        Hexagram,

        /// <summary>
        /// The data item marker is hidden.
        /// </summary>
        Hidden,

        /// <summary>
        /// An option that attempts to select a marker shape which will show in contrast to the existing series item shape.
        /// </summary>
        Smart
    }
}

namespace Infragistics.Controls.Charts.DataAdapters
{
    /// <summary>
    /// Determines how the data within a data source is to be displayed.
    /// </summary>
	[global::System.Runtime.CompilerServices.TSWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataSeriesType
    {
        Line,
        Column,
        Area,
        Bar,
        StepLine,
        StepArea,
        Spline,
        SplineArea,
        Waterfall,
        Stacked,
        Point,
        ScatterPoint,
        ScatterLine,
        ScatterSpline,
        ScatterArea,
        ScatterContour,
        ScatterHighDensity,
        ScatterBubble,
        ScatterPolygon,
        ScatterPolyline,
        FinancialPrice,
        FinancialIndicator,
        FinancialOverlay,
        ValueOverlay,
        Unknown,
        ItemToolTipLayer,
        CategoryToolTipLayer,
        CrosshairLayer,
        CalloutLayer,
        FinalValueLayer,
        CategoryHighlightLayer,
        CategoryItemHighlightLayer,
        DataToolTipLayer,
        ValueLayer
    }
}
