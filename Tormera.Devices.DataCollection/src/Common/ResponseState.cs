using System.Linq;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Monitor command response
    /// </summary>
    public enum ResponseState
    {
        /// <summary>
        /// The monitor command received an ACK from the host command.
        /// </summary>
        Ack = 0x00,

        /// <summary>
        /// The monitor command received an negack from the host command.
        /// </summary>
        Negack = 0x01,

        /// <summary>
        /// The monitor command received no response from the host command.
        /// </summary>
        NoResponse = 0x02
    }
}
