/*
 * Enables a device-state filter command only when the view model's DeviceStateData entry at index
 * 2 is above zero. Construction passes the preference context, populate command and
 * ShowOutdatedFirmware option to the shared base.
 */
using Tormera.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class ShowOutdatedFirmwareIssuesCommand : ShowDeviceStatesCommandBase
{
    public ShowOutdatedFirmwareIssuesCommand(IContext preferenceContext, PopulateSiteExplorerListCommand populateSiteExplorerListCommand)
        : base(preferenceContext, populateSiteExplorerListCommand, ShowDeviceStatusOption.ShowOutdatedFirmware)
    {
    }

    protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
    {
        // Both conditions must hold. A value of 0 at index 2 disables the command even when the
        // base check passes.
        return base.CanExecuteInternal(parameter) && parameter.DeviceStateData[2].Value > 0;
    }

    public override string Text => Properties.Resources.ShowOutdatedFirmwareIssuesCommand_Text;
    public override string ToolTip => Properties.Resources.ShowDeviceStatusOption_ShowOutdatedFirmware;
}
