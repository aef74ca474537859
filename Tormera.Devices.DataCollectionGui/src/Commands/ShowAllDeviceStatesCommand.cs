using Tormera.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// This is the command to update the viewing mode of the site explorer to show all devices.
    /// </summary>
    public class ShowAllDeviceStatesCommand : ShowDeviceStatesCommandBase
    {
        public ShowAllDeviceStatesCommand(IContext preferenceContext, PopulateSiteExplorerListCommand populateSiteExplorerListCommand)
            : base(preferenceContext, populateSiteExplorerListCommand, ShowDeviceStatusOption.ShowAll)
        {
        }

        public override string Text => "Show all devices";

        public override string ToolTip => Resources.ShowDeviceStatusOption_ShowAll;
    }
}
