using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An event handler which supplies the information needed for handling the SelectionButtonClicked event.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public delegate void FunnelSliceEventHandler(object sender, FunnelSliceEventArgs args);
}
