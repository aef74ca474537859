/*
 * What a device command works on: the site (setting it also takes its device), the device, and
 * the progress the command reports into, with its cancellation.
 */
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Communications.Commands
{
    public class DeviceOperationCommandParameters : NotifyPropertyChangedBase
    {
        private ISite _site;
        private IDevice _device;
        private DualProgressWithCancelViewModel _progress;

        public ISite Site
        {
            get => _site;
            set
            {
                if (SetField(ref _site, value, nameof(Site)))
                {
                    Device = value?.Device;
                }
            }
        }

        public IDevice Device
        {
            get => _device;
            set => SetField(ref _device, value, nameof(Device));
        }

        public DualProgressWithCancelViewModel Progress
        {
            get => _progress;
            set => SetField(ref _progress, value, nameof(Progress));
        }
    }
}
