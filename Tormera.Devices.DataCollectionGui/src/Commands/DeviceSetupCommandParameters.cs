/*
 * Holds the device for a setup command, with the setter going through the base class's SetField.
 */
using Tormera.Common;
using Tormera.Communications;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class DeviceSetupCommandParameters : NotifyPropertyChangedBase
    {
        public IDevice Device
        {
            get => _device;
            set => SetField(ref _device, value, nameof(Device));
        }

        private IDevice _device;
    }
}
