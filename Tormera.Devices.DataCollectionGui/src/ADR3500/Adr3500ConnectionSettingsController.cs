/*
 * Edits an ADR3500's communications ID through an AdrChannelSettingViewModel. Every view-model
 * property change recomputes HasChanges by comparing the view model's ID with the device settings.
 * Commit copies the ID into the settings, and Revert copies it back into the view model. Both
 * clear the change flag.
 */
using System.ComponentModel;
using Tormera.Common.Conditions;
using Tormera.Common.NotifyPropertyChangedUtils;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ADR3500
{
    internal class Adr3500ConnectionSettingsController : DeviceControllerBase<Adr3500Device>
    {
        public Adr3500ConnectionSettingsController()
            : base(new SimpleCondition(false))
        {
            ViewModel = new AdrChannelSettingViewModel();
            // Hooked in the constructor, so the comparison against Device runs only once a device
            // has been assigned.
            ViewModel.PropertyChanged += HandlePropertyChanged;
        }

        private void HandlePropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Any property change triggers a full comparison. Typing an ID back to its saved value
            // therefore clears the flag again.
            HasChanges.Value = Device.DeviceSettings.ComId != ((AdrChannelSettingViewModel)ViewModel).CommunicationsId;
        }

        public override void Commit()
        {
            Device.DeviceSettings.ComId = ((AdrChannelSettingViewModel)ViewModel).CommunicationsId;
            // Cleared explicitly, because writing to the settings raises no view-model event that
            // would recompute the flag.
            HasChanges.Value = false;
        }

        public override void Revert()
        {
            ((AdrChannelSettingViewModel)ViewModel).CommunicationsId = Device.DeviceSettings.ComId;
            // Cleared after the view-model write, because that write fires HandlePropertyChanged
            // first.
            HasChanges.Value = false;
        }
    }
}
