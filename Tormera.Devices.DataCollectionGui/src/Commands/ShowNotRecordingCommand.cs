using Tormera.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// This is the command to update the viewing mode of the site explorer to show the devices that are not recording.
    /// </summary>
    public class ShowNotRecordingCommand : ShowDeviceStatesCommandBase
    {
        public ShowNotRecordingCommand(IContext preferenceContext, PopulateSiteExplorerListCommand populateSiteExplorerListCommand)
            : base(preferenceContext, populateSiteExplorerListCommand, ShowDeviceStatusOption.ShowNotRecording)
        {
        }

        protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
        {
            return base.CanExecuteInternal(parameter) && parameter.DeviceStateData[5].Value > 0;
        }

        public override string Text => Resources.ShowNotRecordingCommand_Text;

        public override string ToolTip => Resources.ShowDeviceStatusOption_ShowNotRecording;
    }
}
