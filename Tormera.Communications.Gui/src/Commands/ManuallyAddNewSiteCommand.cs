/*
 * Lets the user add a site by hand. A dialog collects a device type, name and description; on
 * confirmation a device of the chosen type is created and its detail filled in. The new site is
 * then saved with an empty location, and the view navigates to it.
 */
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications.DataModel;
using Tormera.Communications.Gui.Properties;
using Tormera.Communications.Gui.ViewModel;
using DorriVia;

namespace Tormera.Communications.Gui.Commands
{
    public class ManuallyAddNewSiteCommand : WpfUiCommandBase
    {
        private readonly NavigationViewModel _navigator;
        private readonly IDataPersistence _dataPersistence;
        private readonly IDialogService _dialogService;
        private readonly AvailableDeviceTypes _availableDeviceTypes;

        public ManuallyAddNewSiteCommand(FrontEndViewModel mainView, IDataPersistence dataPersistence, IDialogService dialogService, AvailableDeviceTypes availableDeviceTypes)
        {
            _navigator = mainView.Navigation;
            _dataPersistence = dataPersistence;
            _dialogService = dialogService;
            _availableDeviceTypes = availableDeviceTypes;
        }

        protected override void ExecuteInternal(object parameter)
        {
            // The dialog's view model lists the injected device types for the user to pick from.
            var addSiteViewModel = new ManuallyAddNewSiteViewModel(_availableDeviceTypes);
            var dialog = _dialogService.GetDialogFor(addSiteViewModel);
            // Commit must be set before ShowDialog, because the commit action is given the dialog
            // it belongs to.
            addSiteViewModel.Commit = new CommitNewSite(dialog);
            // ShowDialog returns a nullable bool; only true counts as confirmation, and false or
            // null creates nothing.
            if (dialog.ShowDialog() == true)
            {
                // The selected device-type entry's factory builds a device, and its detail is then
                // overwritten with the user's name and description.
                var device = addSiteViewModel.AvailableDevices.SelectedItem.Value.Create(0, string.Empty);
                var deviceDetail = device.BuildDeviceDetailFromDevice();
                deviceDetail.Name = addSiteViewModel.Name;
                deviceDetail.Description = addSiteViewModel.Description;
                var newSite = new Site { Location = new Location(), DeviceDetail = deviceDetail };
                // If no persistence service was injected, the save is skipped but navigation below
                // still happens.
                _dataPersistence?.Save(newSite, true);
                // This builds the "<Site resource>:<name>" location form that the delete commands
                // compare against.
                _navigator.PendingLocation = $"{Resources.Site}:{newSite.DeviceDetail.Name}";
                
            }
        }

        public override string Text
        {
            get { return Resources.AddSite; }
        }

        public override string ToolTip
        {
            get { return Resources.AddSiteTooltip; }
        }
    }
}
