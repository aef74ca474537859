/*
 * Enables a device-state filter command only when the view model's DeviceStateData entry at index
 * 3 is above zero. Construction passes the preference context, populate command and
 * ShowSensorIssues option to the shared base.
 */
using Tormera.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class ShowSensorFaultsCommand : ShowDeviceStatesCommandBase
    {
        public ShowSensorFaultsCommand(IContext preferenceContext, PopulateSiteExplorerListCommand populateSiteExplorerListCommand)
            : base(preferenceContext, populateSiteExplorerListCommand, ShowDeviceStatusOption.ShowSensorIssues)
        {
        }

        protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
        {
            // Both conditions must hold. A value of 0 at index 3 disables the command even when
            // the base check passes.
            return base.CanExecuteInternal(parameter) && parameter.DeviceStateData[3].Value > 0;
        }

        public override string Text => Properties.Resources.ShowSensorFaultsCommand_Text;
        public override string ToolTip => Properties.Resources.ShowSensorFaultsCommand_ToolTip;
    }
}
