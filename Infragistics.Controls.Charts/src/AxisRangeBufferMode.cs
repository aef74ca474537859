using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An enumeration of possible buffer sources for a given axis.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum AxisRangeBufferMode
	{
		/// The axis will try to select the most appropriate buffer mode.
		Auto,

		/// <summary>
		/// The buffer amount will be calculated using all the series that use the axis.
		/// </summary>
		Series,

		/// <summary>
		/// The buffer amount will be calculated using the series' minimum buffer.
		/// </summary>
		SeriesMinimum,

		/// <summary>
		/// The buffer amount will be calculated using the series' maximum buffer.
		/// </summary>
		SeriesMaximum,

		/// <summary>
		/// The buffer amount will never be calculated.
		/// </summary>
		None,
	}
}
