namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;

	/// <summary>
	/// Specifies how an indicator is displayed.
	/// </summary>
    [WidgetEnum, XamWidget, UwpWidget, WFWidget, DontHide]
    public enum IndicatorDisplayType
    {
		/// <summary>
		/// Display the indicator as a line.
		/// </summary>
        Line,

		/// <summary>
		/// Display the indicator as an area.
		/// </summary>
        Area,
		/// <summary>
		/// Display the indicator as columns.
		/// </summary>
		Column
    }
}
