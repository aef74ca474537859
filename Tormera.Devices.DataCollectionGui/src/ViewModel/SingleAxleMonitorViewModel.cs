/*
 * An array of a single axle sensor on the vehicle monitor.
 */
namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class SingleAxleMonitorViewModel : ArrayMonitorViewModelBase
{
    public SingleAxleMonitorViewModel(int index)
        : base(index)
    {
    }
}
