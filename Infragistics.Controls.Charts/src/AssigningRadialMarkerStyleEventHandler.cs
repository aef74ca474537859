using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This delegate type is used when subscribing to the <see cref="XamDataChart.AssigningRadialMarkerStyle"/> event.
	/// </summary>
	/// <param name="sender">The XamDataChart object raising the event.</param>
	/// <param name="args">A <see cref="AssigningRadialMarkerStyleEventArgs"/> object providing event related data.</param>
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	public delegate void AssigningRadialMarkerStyleEventHandler(object sender, AssigningRadialMarkerStyleEventArgs args);
}
