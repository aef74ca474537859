using Tormera.Common;
using Tormera.Communications.DataModel;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Indicates that the implementing system log message is associated with a device. 
    /// Events that are not device contextual should implement ISystemLogMessage directly.
    /// </summary>
    public interface IDeviceLogMessage : ISystemLogMessage, ITranslatableMessage
    {
        /// <summary>
        /// Device detail information associated with the event
        /// </summary>
        DeviceDetail Device { get; set; }
    }
}
