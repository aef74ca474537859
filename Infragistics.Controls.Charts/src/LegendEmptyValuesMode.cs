namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;

	/// <summary>
	/// Specifies the possible display modes of a legend item representing empty values in one or more series.
	/// </summary>
    [WidgetEnum, XamWidget, UwpWidget, WFWidget, DontHide]
    public enum LegendEmptyValuesMode
    {
		/// <summary>
		/// Always hidden.
		/// </summary>
		AlwaysHidden,

		/// <summary>
		/// Always visible.
		/// </summary>
		AlwaysVisible,

		/// <summary>
		/// Show when no Others category present.
		/// </summary>
		ShowWhenNoOthersCategory
    }
}
