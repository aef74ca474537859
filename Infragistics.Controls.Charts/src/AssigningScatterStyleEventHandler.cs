using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This delegate type is used when subscribing to the <see cref="XamDataChart.AssigningScatterStyle"/> event.
	/// </summary>
	/// <param name="sender">The XamDataChart object raising the event.</param>
	/// <param name="args">A <see cref="AssigningScatterStyleEventArgs"/> object providing event related data.</param>
	[UwpWidget]
	[XamWidget]
	[WFWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	public delegate void AssigningScatterStyleEventHandler(object sender, AssigningScatterStyleEventArgs args);
}
