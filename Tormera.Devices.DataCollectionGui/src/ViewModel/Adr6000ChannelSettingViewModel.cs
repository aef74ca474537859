/*
 * The connection settings of an ADR 6000 on its connection page and when adding the device: the
 * host of its web server, and the user and password it is reached with. The settings are usable
 * once a host is given.
 */
using System.Security;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class Adr6000ChannelSettingViewModel : DeviceCommunicationSettingViewModelBase
{
    private string _deviceHost = string.Empty;
    private string _userName = string.Empty;
    private SecureString _password = new SecureString();

    public string DeviceHost
    {
        get => _deviceHost;
        set => NotifyingPotentialValidationChange(SetField(ref _deviceHost, value));
    }

    public string UserName
    {
        get => _userName;
        set => NotifyingPotentialValidationChange(SetField(ref _userName, value));
    }

    public SecureString Password
    {
        get => _password;
        set => NotifyingPotentialValidationChange(SetField(ref _password, value));
    }

    public override bool SettingsValid => !string.IsNullOrWhiteSpace(DeviceHost);
}
