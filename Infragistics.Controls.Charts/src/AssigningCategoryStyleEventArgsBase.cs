using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using Infragistics.Controls.Charts.Util;
using System.Windows.Media.Effects;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the <see cref="XamDataChart.AssigningCategoryStyle"/> and <see cref="XamDataChart.AssigningCategoryMarkerStyle" /> eventing interfaces.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[WFWidget]
	[JSDontObfuscate]
	public abstract class AssigningCategoryStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
	{
	}
}
