/*
 * Declares a presence sensor view model that passes its id and false to the base.
 */
namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class PresenceSensorViewModel : SensorViewModelBase
    {
        public PresenceSensorViewModel(int id) : base(id, false)
        {
        }
    }
}
