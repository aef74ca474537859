using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Delegate declaration for DataChart Mouse Interaction Events.
	/// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget("MouseEventHandler")]
    [HybridJavaWidget]
    public delegate void DataChartMouseEventHandler(object sender, ChartMouseEventArgs e);
}
