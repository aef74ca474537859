using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// This enum defines the locations that axis labels can exist relative to their axis.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum AxisLabelsLocation
    {
		/// <summary>
		/// The labels should be located above the axis, outside of the plot area.
		/// </summary>
		OutsideTop,

		/// <summary>
		/// The labels should be located below the axis, outside of the plot area.
		/// </summary>
		OutsideBottom,

		/// <summary>
		/// The labels should be located to the left of the axis, outside of the plot area.
		/// </summary>
		OutsideLeft,

		/// <summary>
		/// The labels should be located to the right of the axis, outside of the plot area.
		/// </summary>
		OutsideRight,

		/// <summary>
		/// The labels should be located above the axis, inside of the plot area.
		/// </summary>
		InsideTop,

		/// <summary>
		/// The labels should be located below the axis, inside of the plot area.
		/// </summary>
		InsideBottom,

		/// <summary>
		/// The labels should be located to the left of the axis, inside of the plot area.
		/// </summary>
		InsideLeft,

		/// <summary>
		/// The labels should be located to the right of the axis, inside of the plot area.
		/// </summary>
		InsideRight
    }
}
