using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This event is raised by a chart when it has transitioned out of display.
	/// </summary>
	[XamWidget]
	[JAVAWidget]
	[UwpWidget]
	[HybridJavaWidget]
	[WFWidget]
	[WfWidgetDescription(true)]
	public class TransitionOutCompletedEventArgs : EventArgs 
	{
	}
}
