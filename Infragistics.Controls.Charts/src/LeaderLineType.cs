namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;

	/// <summary>
    /// Specifies the lines representing a leader line.
	/// </summary>
    [WidgetEnum, XamWidget, UwpWidget, WFWidget, DontHide]
    public enum LeaderLineType
    {
		/// <summary>
		/// A straight line.
		/// </summary>
		Straight,

		/// <summary>
		/// An arc.
		/// </summary>
		Arc,

		/// <summary>
		/// A spline.
		/// </summary>
		Spline
    }
}
