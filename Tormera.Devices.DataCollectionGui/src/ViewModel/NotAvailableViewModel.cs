/*
 * An array whose sensors the device settings do not give, so none is shown.
 */
namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class NotAvailableViewModel : ArrayMonitorViewModelBase
{
    public NotAvailableViewModel(int index)
        : base(index)
    {
    }
}
