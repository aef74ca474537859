using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the <see cref="XamDataChart.AssigningRadialStyle"/> and <see cref="XamDataChart.AssigningRadialMarkerStyle" /> eventing interfaces.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[WFWidget]
	[JSDontObfuscate]
	public abstract class AssigningRadialStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
	{
	}
}
