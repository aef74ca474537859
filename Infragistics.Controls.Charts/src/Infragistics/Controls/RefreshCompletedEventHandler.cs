using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls
{
	/// <summary>
	/// This delegate is used to perform actions when the <see cref="DataChart.Refresh"/> method finishes.
	/// </summary>
	[UwpWidget]
	[XamWidget]
	[WFWidget]
	public delegate void RefreshCompletedEventHandler(object sender, EventArgs e);
}
