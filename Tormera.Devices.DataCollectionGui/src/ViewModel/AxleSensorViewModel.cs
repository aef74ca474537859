/*
 * An axle sensor of an array on the vehicle monitor.
 */
namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class AxleSensorViewModel : SensorViewModelBase
{
    public AxleSensorViewModel(int id)
        : base(id, false)
    {
    }
}
