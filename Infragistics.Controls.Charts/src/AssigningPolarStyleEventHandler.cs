using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This delegate type is used when subscribing to the <see cref="XamDataChart.AssigningPolarStyle"/> event.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	public delegate void AssigningPolarStyleEventHandler(object sender, AssigningPolarStyleEventArgs args);
}
