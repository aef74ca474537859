using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the <see cref="XamDataChart.AssigningCategoryStyle"/> event.
	/// </summary>
	[XamWidget]
	[JAVAWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JSDontObfuscate]
 	public class AssigningCategoryStyleEventArgs : AssigningSeriesShapeStyleEventArgsBase
	{
	}
}
