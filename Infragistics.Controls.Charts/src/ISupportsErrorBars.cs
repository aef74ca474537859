/*
 * Contract for series that can draw error bars. It says whether to draw them and whether to sync
 * them with markers, and it exposes their settings and the X and Y axes they use.
 */
using System.Windows;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;

[SwiftClassBoundInterface]
internal interface ISupportsErrorBars
{
    bool ShouldDisplayErrorBars();
	bool ShouldSyncErrorBarsWithMarkers();
	ErrorBarSettingsBase ErrorBarSettings { get; }
	/// <summary>
	/// On the other client platforms these getters are named GetErrorBarsXAxis and
	/// GetErrorBarsYAxis.
	/// </summary>
	[TSClientName("GetErrorBarsXAxis")]
	[SwiftClientName("GetErrorBarsXAxis")]
	[DartClientName("GetErrorBarsXAxis")]
	Axis XAxis { get; }
	[TSClientName("GetErrorBarsYAxis")]
	[SwiftClientName("GetErrorBarsYAxis")]
	[DartClientName("GetErrorBarsYAxis")]
	Axis YAxis { get; }
}
