using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the location of axis titles with respect to the axis.
	/// </summary>
	/// <remarks>
	/// <para class="body">The AxisLabelPanel will observe its FlowDirection property in relationship with the axis title property in the <see cref="AxisLabelSettings"/> class when laying out and rendering the text element for the title.</para>
	/// </remarks>
	/// <seealso cref="AxisLabelPanelBase.TitleHorizontalAlignment"/>
	/// <seealso cref="AxisLabelPanelBase.TitleVerticalAlignment"/>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[HybridJavaWidget]
	[WFWidget]
	public enum AxisTitlePosition
	{
		/// <summary>
		/// The title is located where the axis is located relative to the plot area.
		/// </summary>
		Auto,

		/// <summary>
		/// If the axis is horizontal this will place the title on the left side of the axis.
		/// If the axis is vertical this will place the title on the left side of the axis.
		/// </summary>
		Left,

		/// <summary>
		/// If the axis is horizontal this will place the title on the right side of the axis.
		/// If the axis is vertical this will place the title on the right side of the axis.
		/// </summary>
		Right,

		/// <summary>
		/// If the axis is horizontal this will place the title on the top side of the axis.
		/// If the axis is vertical this will place the title on the left top side of the axis.
		/// </summary>
		Top,

		/// <summary>
		/// If the axis is horizontal this will place the title on the bottom side of the axis.
		/// If the axis is vertical this will place the title on the left bottom side of the axis.
		/// </summary>
		Bottom,
	}
}
