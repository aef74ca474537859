using Tormera.Common;
using Tormera.Communications;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// Gets device polling status of a communications device along with its store and forward records presence
    /// </summary>
    public interface IGetDeviceStatusTask : ITormeraCommand
    {
        /// <summary>
        /// Gets the status reply
        /// </summary>
        DeviceStatus DeviceStatus { get; }
    }
}
