/*
 * Enables and executes the Apply button of the site explorer settings dialog. Executing it marks
 * the settings to be applied and closes the dialog through its close callback.
 */
using Tormera.Common.Commands;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class ApplySiteExplorerSettingsCommand : WpfUiCommandBase<SiteExplorerSettingsViewModel>
    {
        protected override bool CanExecuteInternal(SiteExplorerSettingsViewModel parameter)
        {
            // Enabled only when at least one connection-outcome filter and at least one
            // device-family filter are ticked. Clearing every box in either group disables Apply.
            return base.CanExecuteInternal(parameter)
                && (parameter.ShowFailedConnections || parameter.ShowNeverConnected || parameter.ShowSuccessfulConnections)
                && (parameter.ShowTraditionalAdrDevices || parameter.ShowAdr6000Devices || parameter.ShowSabreDevices || parameter.ShowAdr3500Devices);
        }
        protected override void ExecuteInternal(SiteExplorerSettingsViewModel parameter)
        {
            // ApplyChanges is set before the close callback so that it is already true when the
            // dialog is closed.
            parameter.ApplyChanges = true;
            parameter.CloseAction?.Invoke();
        }

        public override string Text => Resources.Apply;
        public override string ToolTip => Resources.ApplySiteExplorerSettingsCommand_ToolTip;

    }
}
