/*
 * Internal contract that supplies a data chart's desired toolbar actions and handles tool commands
 * executed against a SeriesViewer.
 */
using System.Diagnostics.CodeAnalysis;
using Infragistics.Controls.Toolbar;

namespace Infragistics.Controls.Charts
{
	internal interface IDataChartToolbarProvider
	{
		object Container { get; set; }

		ToolActionInfo[] GetDesiredToolbarActions();

		ToolCommandExecutionState OnToolCommandExecuting(Infragistics.Controls.SeriesViewer target, ToolCommand command);

	}
}
