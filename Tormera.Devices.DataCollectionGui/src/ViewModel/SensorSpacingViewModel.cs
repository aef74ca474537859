namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    /// <summary>
    /// Represents a view model for sensor spacing.
    /// </summary>
    public class SensorSpacingViewModel : SensorViewModelBase
    {
        public SensorSpacingViewModel() 
          : base(-1, true)
        { }
    }
}
