using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An event handler which supplies the information needed for handling the FunnelSliceClicked event.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public delegate void FunnelSliceClickedEventHandler(object sender, FunnelSliceClickedEventArgs args);
}
