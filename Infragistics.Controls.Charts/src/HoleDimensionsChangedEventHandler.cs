using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{

	/// <summary>
	/// The event handler used to notify when the attached series hole dimensions change.  
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[WFWidget]
	[XamWidget]
	[UwpWidget]
	public delegate void HoleDimensionsChangedEventHandler(object sender, HoleDimensionsChangedEventArgs e);
}
