/*
 * Forces the selected site's recorded connection status to ConnectionClosed after the user
 * confirms a warning. The command is enabled only for a selected site whose status is not already
 * ConnectionClosed, whose site has a full device, and whose device has no current connection
 * context. Once the update has been applied, the status check disables the command for that site.
 */
using System.Threading.Tasks;

using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class ResetConnectionStateCommand : WpfUiAsyncCommandBase<SiteExplorerViewModel>
    {
        private readonly IShowCustomQueryCommand _showQueryUsing;

        public ResetConnectionStateCommand(IShowCustomQueryCommand showQueryUsing)
        {
            _showQueryUsing = showQueryUsing;
        }

        protected override bool CanExecuteInternal(SiteExplorerViewModel? parameter)
        {
            SiteDataViewModel? selectedSite = parameter?.CurrentSelectedSite;

            return base.CanExecuteInternal(parameter)
                   && selectedSite is not null
                   && selectedSite.ConnectionStatusEnum != SiteConnectionStatus.ConnectionClosed
                   && selectedSite.Site.HasFullDevice
                   && selectedSite.Site.Device.CurrentConnectionContext is null;
        }

        protected override async Task InternalExecuteAsync(SiteExplorerViewModel parameter)
        {
            // Only an OK answer proceeds; any other answer leaves the device detail untouched.
            if(_showQueryUsing.ShowMessageBox(Resources.ResetConnectionStateConfirmationMessage,
                                           Resources.ResetConnectionStateConfirmationCaption,
                                           System.Windows.MessageBoxButton.OKCancel,
                                           System.Windows.MessageBoxImage.Warning) == System.Windows.MessageBoxResult.OK)
            {
                await Task.Run(
                               () =>
                               {
                                   // The selection is read again inside the worker task and
                                   // checked for null, since it may have changed while the
                                   // confirmation box was open.
                                   ISite? selectedSite = parameter?.CurrentSelectedSite?.Site;

                                   if(selectedSite != null)
                                   {
                                       // The update lambda changes only ConnectionStatus on the
                                       // device detail.
                                       selectedSite.UpdateDeviceDetail((DeviceDetail detail) => { detail.ConnectionStatus = SiteConnectionStatus.ConnectionClosed; });
                                   }
                               });
            }
        }

        public override string Text { get => Resources.ResetConnectionStateCommand_Text; }

        public override string ToolTip { get => Resources.ResetConnectionStateCommand_ToolTip; }
    }
}
