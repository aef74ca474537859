using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This delegate type is used when subscribing to the <see cref="XamDataChart.AssigningScatterMarkerStyle"/> event.
	/// </summary>
	/// <param name="sender">The XamDataChart object raising the event.</param>
	/// <param name="args">A <see cref="AssigningScatterMarkerStyleEventArgs"/> object providing event related data.</param>
	[UwpWidget]
	[XamWidget]
	[WFWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	public delegate void AssigningScatterMarkerStyleEventHandler(object sender, AssigningScatterMarkerStyleEventArgs args);
}
