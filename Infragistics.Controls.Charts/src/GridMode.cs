using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the display mode for the grid in the chart.
	/// </summary>
	/// <seealso cref="CategoryChart.GridMode" />
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[HybridJavaWidget]
	public enum GridMode
	{
		/// <summary>
		/// No grid is rendered, nor filled in by the rendering surface.
		/// </summary>
		None,

		/// <summary>
		/// Grid is drawn in before the series are rendered.
		/// </summary>
		BeforeSeries,

		/// <summary>
		/// Grid is drawn in behind the series i.e. the series is drawn after the grid.
		/// </summary>
		BehindSeries
	}
}
