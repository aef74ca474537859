using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data to the <see cref="PieChart.FormatLabel"/> method.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[WFWidget("FormatLabelEventArgs")]
	public class PieChartFormatLabelEventArgs : EventArgs
	{
		/// <summary>
		/// Gets or sets the item.
		/// </summary>
		[WFSuppressWidgetMember]
		public PieSliceDataContext Item { get; internal set; }
		/// <summary>
		/// Gets or sets the label.
		/// </summary>
		public string Label { get; set; }
	}
}
