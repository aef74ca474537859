/*
 * The connection setting of an ADR (and an ADR 3500) on its connection page and when adding the
 * device: the communication id the device answers to, 1 to 65535.
 */
namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class AdrChannelSettingViewModel : DeviceCommunicationSettingViewModelBase
{
    private int _communicationsId = 1;

    public int CommunicationsId
    {
        get => _communicationsId;
        set => NotifyingPotentialValidationChange(SetField(ref _communicationsId, value));
    }

    public override bool SettingsValid => CommunicationsId >= 1 && CommunicationsId <= 65535;
}
