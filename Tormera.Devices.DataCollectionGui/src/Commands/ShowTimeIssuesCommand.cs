/*
 * Command that filters the site explorer by the time-issues device status option, offered only
 * when there is at least one matching entry.
 */
using Tormera.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class ShowTimeIssuesCommand : ShowDeviceStatesCommandBase
{
    public ShowTimeIssuesCommand(IContext preferenceContext, PopulateSiteExplorerListCommand populateSiteExplorerListCommand)
        : base(preferenceContext, populateSiteExplorerListCommand, ShowDeviceStatusOption.ShowTimeIssues)
    {
    }

    protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
    {
        // The && skips the DeviceStateData lookup when the base check fails; entry 4 must exceed
        // zero, so a zero count disables the command.
        return base.CanExecuteInternal(parameter) && parameter.DeviceStateData[4].Value > 0;
    }

    public override string Text => "Show Time Issues";
    public override string ToolTip => Properties.Resources.ShowDeviceStatusOption_ShowTimeIssues;
}
