/*
 * Internal contract for a domain chart's toolbar. Given the existing action infos, it returns the
 * desired actions, executes commands, and reacts to property changes on the target. It reports
 * command state changes through the CommandChanged callback.
 */
using System;
using System.Windows;
using Infragistics.Controls.Toolbar;

namespace Infragistics.Controls.Charts
{
    internal interface IDomainChartToolbarProvider
    {
        object Container { get; set; }

        Action<ToolCommandStateChanged> CommandChanged { get; set; }

        ToolActionInfo[] GetDesiredToolbarActions(DomainChart target, ToolActionInfo[] infos);

        ToolCommandExecutionState OnToolCommandExecuting(DomainChart target, ToolCommand command);

        void OnTargetPropertyChanged(DomainChart target, string propertyName, object oldValue, object newValue);
    }
}
