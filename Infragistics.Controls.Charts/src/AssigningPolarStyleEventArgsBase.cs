using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the <see cref="XamDataChart.AssigningPolarStyle"/> and <see cref="XamDataChart.AssigningPolarMarkerStyle" /> event.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[WFWidget]
	[JSDontObfuscate]
	public abstract class AssigningPolarStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
	{
	}
}
