using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the type of a plot area margin calculation mode to use.
	/// <see cref="DomainChart.PlotAreaMarginMode">PlotAreaMarginMode Property.</see> This
	/// property is set on the DomainChart or CategoryChart.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// The available options will prioritize the potential for data plotted on the RenderSurface joint to the axis.
	/// A typical example of when to use this is when Markers or Primitives need to be clipped when they exceed item boundaries.
	/// </para>
	/// </remarks>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum ComputedPlotAreaMarginMode
	{
		/// <summary>
		/// Plot area margins will be computed by the control automatically based on configuration.
		/// </summary>
		Auto,

		/// <summary>
		/// Series will provide the plot area margins.
		/// </summary>
		Series,

		/// <summary>
		/// No margins will be reserved for the plot area.
		/// </summary>
		None,
	}
}
