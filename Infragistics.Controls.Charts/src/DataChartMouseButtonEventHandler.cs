using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Delegate declaration for CategorySeries MouseButton Interaction Events.
	/// </summary>
    [XamWidget]
    [WFWidget("MouseButtonEventHandler")]
    [HybridJavaWidget]
    public delegate void DataChartMouseButtonEventHandler(object sender, DataChartMouseButtonEventArgs e);
}
