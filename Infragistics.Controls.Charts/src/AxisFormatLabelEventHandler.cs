using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This delegate is used as a callback decide the label of index.
	/// </summary>
	/// <param name="sender">The sender instance.</param>
	/// <param name="item">The item of index.</param>
	[SwiftWidget]
	[DartWidget]
	[TSWidget]
	[JAVAWidget]
	public delegate string AxisFormatLabelEventHandler(object sender, Object item );
}
