using Tormera.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// This is the command to update the viewing mode of the site explorer to show the batteries that need replacement.
    /// </summary>
    public class ShowBatteryIssuesCommand : ShowDeviceStatesCommandBase
    {
        public ShowBatteryIssuesCommand(IContext preferenceContext, PopulateSiteExplorerListCommand populateSiteExplorerListCommand) : 
            base(preferenceContext, populateSiteExplorerListCommand, ShowDeviceStatusOption.ShowBatteryIssues)
        {
        }

        protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
        {
            return base.CanExecuteInternal(parameter) && parameter.DeviceStateData[1].Value > 0;
        }

        public override string Text => "Show Battery Issues";

        public override string ToolTip => Resources.ShowDeviceStatusOption_ShowBatteryIssues;
    }
}
