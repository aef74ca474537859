using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This delegate type is used when subscribing to the <see cref="XamDataChart.AssigningPolarMarkerStyle"/> event.
	/// </summary>
	/// <param name="sender">The XamDataChart object raising the event.</param>
	/// <param name="args">A <see cref="AssigningPolarMarkerStyleEventArgs"/> object providing event related data.</param>
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	public delegate void AssigningPolarMarkerStyleEventHandler(object sender, AssigningPolarMarkerStyleEventArgs args);
}
