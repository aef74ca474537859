using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the <see cref="XamDataChart.AssigningShapeMarkerStyle"/> event.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[JSDontObfuscate]
 	public class AssigningShapeMarkerStyleEventArgs : AssigningShapeStyleEventArgsBase
	{
	}
}
