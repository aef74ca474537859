using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Enumerates the possible options for crosshair display for the chart.
	/// </summary>
	/// <seealso cref="DomainChart.CrosshairsDisplayMode"/>
	/// <seealso cref="CategoryChart.CrosshairsDisplayMode"/>
	/// <seealso cref="CategoryVerticalChart.CrosshairsDisplayMode"/>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum CrosshairsDisplayMode
    {
		/// <summary>
		/// The control will determine the appropriate crosshair to display.
		/// </summary>
        Auto,

		/// <summary>
		/// The crosshairs will not be displayed.
		/// </summary>
		None,

		/// <summary>
		/// The crosshair will be only horizontal.
		/// </summary>
		Horizontal,

		/// <summary>
		/// The crosshairs will only be vertical.
		/// </summary>
		Vertical,

		/// <summary>
		/// Both crosshairs will be displayed.
		/// </summary>
		Both,
    }
}
