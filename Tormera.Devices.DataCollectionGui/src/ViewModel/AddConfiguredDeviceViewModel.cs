/*
 * The "add configured device" window: the channel to scan (the last one used is offered first,
 * kept under AddConfiguredDevice.PreferredConnection), the channel's own settings and the settings
 * the device is reached with (the host and user of an ADR 6000 on a network connection, else the
 * communication id of an ADR or Sabre), the progress of the scan, and what it found: the device
 * detected and, when one matches it, the site already holding it (ExistingDevice is that site's
 * device). NextAction is the command the window's button runs next.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Communications.Sabre;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using ISite = Tormera.Communications.ISite;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class AddConfiguredDeviceViewModel : DeviceConnectionViewModel
{
    private readonly IPropertyService _properties;
    private ICommand _nextAction;
    private IDevice _detectedDevice;
    private ISite _siteAssociatedWithExistingDevice;

    public AddConfiguredDeviceViewModel(ICommChannelData channels, ICommand closeForm, IPropertyService properties)
    {
        _properties = properties;
        CloseForm = closeForm;

        AvailableConnections = new OptionSet<IChannel>(channels.Where(c => c is not NullChannel), c => new ListOption<IChannel>(c, c.Name));
        var preferred = properties.GetValue<string>(DataCollectionPropertyKey.AddConfiguredDevicePreferredConnection);
        AvailableConnections.SelectedItem = AvailableConnections.ItemsSource.FirstOrDefault(o => o.Value.GetType().FullName == preferred)
                                            ?? AvailableConnections.ItemsSource.FirstOrDefault();
        SelectConnection(AvailableConnections.SelectedValue);
        AvailableConnections.PropertyChanged += OnConnectionChanged;
    }

    public ICommand CloseForm { get; }

    public ProgressViewModel Progress { get; } = new ProgressViewModel();

    public ICommand NextAction
    {
        get => _nextAction;
        set => SetField(ref _nextAction, value);
    }

    public bool DeviceTypeIsKnown { get; set; }

    public IDevice DetectedDevice
    {
        get => _detectedDevice;
        set => SetField(ref _detectedDevice, value);
    }

    public ISite SiteAssociatedWithExistingDevice
    {
        get => _siteAssociatedWithExistingDevice;
        set
        {
            if (SetField(ref _siteAssociatedWithExistingDevice, value))
            {
                OnPropertyChanged(nameof(ExistingDevice));
            }
        }
    }

    public IDevice ExistingDevice => SiteAssociatedWithExistingDevice?.Device;

    private void OnConnectionChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(OptionSet<IChannel>.SelectedValue))
        {
            SelectConnection(AvailableConnections.SelectedValue);
            if (AvailableConnections.SelectedValue != null)
            {
                _properties.SetValue(DataCollectionPropertyKey.AddConfiguredDevicePreferredConnection, AvailableConnections.SelectedValue.GetType().FullName);
            }
        }
    }

    private void SelectConnection(IChannel channel)
    {
        ChannelCommunicationSettings = channel?.GetViewModel();
        switch (channel)
        {
            case PermanentNetworkConnection:
                DeviceCommunicationSettings = new Adr6000ChannelSettingViewModel();
                Message = Resources.AddConfiguredDeviceViewModel_NetworkBasedConnectionMessage;
                break;
            case UsbChannel:
                DeviceCommunicationSettings = new AdrChannelSettingViewModel();
                Message = Resources.AddConfiguredDeviceViewModel_SabreUsbChannelMessage;
                break;
            default:
                DeviceCommunicationSettings = new AdrChannelSettingViewModel();
                Message = Resources.AddConfiguredDeviceViewModel_StreamBasedChannelMessage;
                break;
        }
    }
}
