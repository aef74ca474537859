using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This enum defines the different orientations that an axis can have.
	/// </summary>
	[DontHide]
	[WFWidget]
	public enum AxisOrientation
	{
		/// <summary>
		///  The axis should be drawn horizontally (usually under the plot area).
		/// </summary>
		Horizontal,

		/// <summary>
		///  The axis should be drawn vertically ( usually to the left of the plot area).
		/// </summary>
		Vertical,

		/// <summary>
		///  The axis should be drawn "straight", but arranged along a circular region.
		/// </summary>
		Angular, // rectangular in geometry;

		/// <summary>
		///  The axis should be drawn as a set of concentric circles, based on values along the radius of the series.
		/// </summary>
		Radial
	}
}
