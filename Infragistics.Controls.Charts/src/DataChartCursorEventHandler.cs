using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Delegate declaration for CategorySeries Cursor Interaction Events.
	/// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget("CursorEventHandler")]
    public delegate void DataChartCursorEventHandler(object sender, ChartCursorEventArgs e);
}
