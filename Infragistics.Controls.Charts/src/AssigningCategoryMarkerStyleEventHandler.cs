using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This delegate type is used when subscribing to the <see cref="XamDataChart.AssigningCategoryMarkerStyle"/> event.
	/// </summary>
	/// <param name="sender">The XamDataChart object raising the event.</param>
	/// <param name="args">A <see cref="AssigningCategoryMarkerStyleEventArgs"/> object providing event related data.</param>
	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[WFWidget]
	public delegate void AssigningCategoryMarkerStyleEventHandler(object sender, AssigningCategoryMarkerStyleEventArgs args);
}
