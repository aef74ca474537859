namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;

	/// <summary>
	/// Specifies the possible positions of a Value labels. 
	/// </summary>
    [WidgetEnum, XamWidget, UwpWidget, WFWidget, DontHide]
    public enum LabelsPosition
    {
		/// <summary>
		/// Do not display labels.
		/// </summary>
		None,

		/// <summary>
		/// Display labels in the center.
		/// </summary>
		Center,

		/// <summary>
		/// Display labels inside ends of bars or columns.
		/// </summary>
		InsideEnd,

		/// <summary>
		/// Display labels outside ends of bars or columns.
		/// </summary>
		OutsideEnd,

		/// <summary>
		/// Chose best fit position of the label relative to the marker.
		/// </summary>
		BestFit
    }
}
