using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the <see cref="XamDataChart.AssigningShapeStyle"/> and <see cref="XamDataChart.AssigningShapeMarkerStyle" /> eventing interfaces.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[WFWidget]
	[JSDontObfuscate]
	public abstract class AssigningShapeStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
	{
	}
}
