/*
 * View model for the USB channel settings, whose only state is whether a known USB device is
 * attached, as reported by the shared KnownUsbDeviceNotifier.
 */
using System.Globalization;
using Tormera.Communications.Sabre;

namespace Tormera.Communications.ViewModel
{
    public class UsbChannelViewModel : ChannelSettingViewModelBase
    {
        private readonly KnownUsbDeviceNotifier _notifier;

        public UsbChannelViewModel(KnownUsbDeviceNotifier notifier)
        {
            _notifier = notifier;

            // Raises both dependent properties on every presence change so bound views update
            // SettingsValid and Status together.
            _notifier.PresentChanged += (s, e) =>
            {
                OnPropertyChanged(nameof(SettingsValid));
                OnPropertyChanged(nameof(Status));
            };
        }

        /// <summary>
        /// The USB channel has no parameters, so the getter always returns an empty string and the
        /// setter discards what it receives.
        /// </summary>
        public override string CombinedParameterString
        {
            get => string.Empty;
            set
            {
            }
        }

        public string Status
        {
            get => 
                _notifier.Present ? 
                    string.Format(CultureInfo.CurrentCulture, Properties.Resources.UsbConnectedDeviceAvailable, _notifier.DetectedDeviceType) : 
                    Properties.Resources.NoUsbConnectedDeviceAvailable;
        }

        public override bool SettingsValid => _notifier.Present;
    }
}
