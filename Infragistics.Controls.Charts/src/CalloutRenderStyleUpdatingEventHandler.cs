using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Handler for the <see cref="DomainChart.CalloutStyleUpdating"/> event.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public delegate void CalloutRenderStyleUpdatingEventHandler(object sender, CalloutRenderStyleUpdatingEventArgs args);
}
