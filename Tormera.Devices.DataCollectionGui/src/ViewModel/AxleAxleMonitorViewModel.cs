/*
 * An array of two axle sensors on the vehicle monitor.
 */
namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class AxleAxleMonitorViewModel : ArrayMonitorViewModelBase
{
    public AxleAxleMonitorViewModel(int index)
        : base(index)
    {
    }
}
