/*
 * The device's connection setting over a modem channel: the number the channel dials, which the
 * channel takes as the whole connection string.
 */
using Tormera.Communications.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class ModemChannelSettingViewModel : ChannelSettingViewModelBase
{
    private string _phoneNumber;

    public string PhoneNumber
    {
        get => _phoneNumber;
        set
        {
            if (SetField(ref _phoneNumber, value))
            {
                OnPropertyChanged(nameof(CombinedParameterString));
            }
        }
    }

    public override string CombinedParameterString
    {
        get => PhoneNumber;
        set => PhoneNumber = value;
    }

    public override bool SettingsValid => !string.IsNullOrWhiteSpace(PhoneNumber);
}
