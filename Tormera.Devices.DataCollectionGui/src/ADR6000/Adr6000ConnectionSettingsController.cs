/*
 * Edits the ADR6000 connection fields (host name, user name and secure password) through an
 * Adr6000ChannelSettingViewModel. Each view-model property change compares all three fields with
 * the device settings to set HasChanges. Commit writes the view model into the settings, Revert
 * writes the settings into the view model, and both then clear the flag.
 */
using System.ComponentModel;
using Tormera.Common.Conditions;
using Tormera.Common.NotifyPropertyChangedUtils;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ADR6000
{
    public class Adr6000ConnectionSettingsController : DeviceControllerBase<Adr6000Device>
    {
        public Adr6000ConnectionSettingsController()
            : base(new SimpleCondition(false))
        {
            ViewModel = new Adr6000ChannelSettingViewModel();
            ViewModel.PropertyChanged += HandlePropertyChanged;
        }

        private Adr6000ChannelSettingViewModel MyViewModel => (Adr6000ChannelSettingViewModel)ViewModel;

        private void HandlePropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // All three fields are checked on every change, so editing one field back to its saved
            // value clears the flag only if the other two also match.
            var isNotEqual = Device.DeviceSettings.DeviceName != MyViewModel.DeviceHost;
            isNotEqual |= Device.DeviceSettings.User != MyViewModel.UserName;
            // The passwords are compared with !=, which is a reference comparison unless the type
            // defines its own equality operator.
            isNotEqual |= Device.DeviceSettings.SecurePassword != MyViewModel.Password;

            HasChanges.Value = isNotEqual;
        }

        public override void Commit()
        {
            // Assignments go in the same order as in Revert. The view-model writes in Revert fire
            // change events, and the flag is cleared at the end of each method.
            Device.DeviceSettings.SecurePassword = MyViewModel.Password;
            Device.DeviceSettings.User = MyViewModel.UserName;
            Device.DeviceSettings.DeviceName = MyViewModel.DeviceHost;
            HasChanges.Value = false;
        }

        public override void Revert()
        {
            MyViewModel.Password = Device.DeviceSettings.SecurePassword;
            MyViewModel.UserName = Device.DeviceSettings.User;
            MyViewModel.DeviceHost = Device.DeviceSettings.DeviceName;
            HasChanges.Value = false;
        }
    }
}
