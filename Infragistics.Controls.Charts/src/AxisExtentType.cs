using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This enum defines types of allocations of space of how to arrangement main area on axes.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	public enum AxisExtentType
	{
		/// <summary>
		/// Apply the entire thickness for the different area of chart.
		/// </summary>
		Pixel = 0,

		/// <summary>
		/// Uses the specified value as a percentage to determine the proportion of space a particular item should have.
		/// </summary>
		Percent = 1,
	}
}
