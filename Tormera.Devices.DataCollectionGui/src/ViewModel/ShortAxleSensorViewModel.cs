namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    /// <summary>
    /// Represents a view model for a short axle sensor.
    /// </summary>
    public class ShortAxleSensorViewModel : SensorViewModelBase
    {
        public ShortAxleSensorViewModel(int id)
          : base(id, true)
        { }
    }
}
