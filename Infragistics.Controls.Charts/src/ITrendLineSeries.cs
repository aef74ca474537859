namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Groups the settable trend line brush, thickness, type and period of a series.
    /// </summary>
    internal interface ITrendLineSeries
    {
		Brush TrendLineBrush { get; set; }
		double TrendLineThickness { get; set; }
		TrendLineType TrendLineType { get; set; }
		int TrendLinePeriod { get; set; }
    }
}
