using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents the event arguments <see cref="XamDataChart.RenderRequested"/> event.
	/// </summary>
	[XamWidget]
	[JAVAWidget]
	[UwpWidget]
	[HybridJavaWidget]
	[WFWidget]
	[WfWidgetDescription(true)]
	public class RenderRequestedEventArgs : System.EventArgs
	{ 
		/// <summary>
		/// Returns whether smooth animation is used while chart data changes.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// The value of this property depends on the value of the <see cref="XamDataChart.ActualIsAnimated"/> property at the time the event was raised.
		/// </para>
		/// </remarks>
        public bool Animate { get; set; }
    }
}
