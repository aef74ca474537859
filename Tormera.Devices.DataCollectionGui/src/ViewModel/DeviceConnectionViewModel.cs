/*
 * Groups what a connection screen binds to: the channels on offer, the device and channel setting
 * view models, and a status message. Whenever a property on the current channel settings changes,
 * commands are asked to re-evaluate whether they can run, so their enabled state follows the
 * edits.
 */
using System.ComponentModel;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Registration;
using Tormera.Communications;
using Tormera.Communications.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class DeviceConnectionViewModel : NotifyPropertyChangedBase
{
    private OptionSet<IChannel> _availableChannels;
    private DeviceCommunicationSettingViewModelBase _deviceCommunicationSettings;
    private ChannelSettingViewModelBase _channelCommunicationSettings;
    private string _message;

    public OptionSet<IChannel> AvailableConnections
    {
        get => _availableChannels;
        set => SetField(ref _availableChannels, value);
    }

    public ChannelSettingViewModelBase ChannelCommunicationSettings
    {
        get => _channelCommunicationSettings;
        set
        {
            // The old value is captured before SetField replaces it so that its handler can be
            // detached. Rewiring happens only when the value actually changed, so assigning the
            // same object twice leaves exactly one subscription.
            var old = _channelCommunicationSettings;
            if (SetField(ref _channelCommunicationSettings, value))
            {
                if (old != null)
                    old.PropertyChanged -= PropagateChannelSettingChange;
                if (_channelCommunicationSettings != null)
                    _channelCommunicationSettings.PropertyChanged += PropagateChannelSettingChange;
            }
        }
    }

    private static void PropagateChannelSettingChange(
        object sender,
        PropertyChangedEventArgs e
    )
    {
        WpfHelper.TriggerInvalidateRequerySuggestedOnUiThread();
    }

    public DeviceCommunicationSettingViewModelBase DeviceCommunicationSettings
    {
        get => _deviceCommunicationSettings;
        set => SetField(ref _deviceCommunicationSettings, value);
    }

    public string Message
    {
        get => _message;
        set => SetField(ref _message, value);
    }
}
