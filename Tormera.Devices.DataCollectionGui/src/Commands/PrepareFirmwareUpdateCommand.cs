/*
 * Offers a firmware-update dialog for the selected site, enabled only while that site holds an
 * ADR3500 device and is connected. Execution builds a FirmwareUpdateViewModel for the device on a
 * worker thread. It fills the view model's known versions from the injected firmware details,
 * keyed by the site's device type. It then hands the view model to the dialog service and shows
 * the resulting dialog modally on the UI thread.
 */
using System.Threading.Tasks;

using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Registration;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using DorriVia;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class PrepareFirmwareUpdateCommand : WpfUiAsyncCommandBase<SiteExplorerViewModel>
    {
        private readonly IDialogService _dialogService;
        /// <summary>
        /// Firmware versions looked up by device type; indexed with the selected site's DeviceType
        /// when the dialog is prepared.
        /// </summary>
        private readonly CurrentFirmwareDetails _availableFirmwareDetails;

        public PrepareFirmwareUpdateCommand(IDialogService dialogService, CurrentFirmwareDetails availableFirmwareDetails)
        {
            _dialogService           = dialogService;
            _availableFirmwareDetails = availableFirmwareDetails;
        }

        protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
        {
            // The null-conditional chain makes a missing view model or selection disable the
            // command instead of throwing.
            ISite? site = parameter?.CurrentSelectedSite?.Site;

            return site is not null
                   && site.Device is Adr3500Device
                   && site.DeviceDetail.ConnectionStatus == SiteConnectionStatus.Connected;
        }

        protected override async Task InternalExecuteAsync(SiteExplorerViewModel parameter)
        {
            await Task.Run(
                () =>
                {
                    SiteDataViewModel selectedSite = parameter.CurrentSelectedSite;
                    FirmwareUpdateViewModel dialogViewModel = new FirmwareUpdateViewModel(selectedSite.Site.Device);
                    dialogViewModel.KnownVersions = _availableFirmwareDetails[selectedSite.DeviceType];

                    // The dialog is created and shown through the UI-thread helper because this
                    // lambda runs on a thread-pool thread.
                    WpfHelper.TriggerOnUiThread(
                        () =>
                        {
                            IDialog dialog = _dialogService.GetDialogFor(dialogViewModel);

                            dialog.ShowDialog();
                        });
                });
        }

        public override string Text
        {
            get => Resources.PrepareFirmwareUpdateCommand_Text;
        }

        public override string ToolTip
        {
            get => Resources.PrepareFirmwareUpdateCommand_ToolTip;
        }
    }
}
