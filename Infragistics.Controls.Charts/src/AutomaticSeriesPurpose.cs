/*
 * Lists toolbar purposes: crosshairs, max, min and average value layers, callouts and final value.
 */
namespace Infragistics.Controls.Charts
{
	internal enum AutomaticSeriesPurpose
	{
		ToolbarCrosshairs,
		ToolbarMaxValueLayer,
		ToolbarMinValueLayer,
		ToolbarAvgValueLayer,
		ToolbarSeriesAvgLayer,
		ToolbarCallouts,
		ToolbarFinalValue
	}
}
