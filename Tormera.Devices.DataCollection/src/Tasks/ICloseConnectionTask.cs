using Tormera.Common;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// Tormera Command interface to close the communications connection with the ADR device
    /// </summary>
    public interface ICloseConnectionTask : ITormeraCommand
    {
        /// <summary>
        /// Forcefully close the connection even if not all frame layer data has been sent succesfully.
        /// </summary>
        bool ForceClose { get; set; }
    }
}
