using Tormera.Common;

namespace Tormera.Devices.DataCollection.Tasks
{
    /// <summary>
    /// Tormera Command Interface that will synchronize the ADR device's time with host computer's time
    /// </summary>
    public interface ISynchronizeTimeTask : ITormeraCommand
    {
        /// <summary>
        /// Gets or sets the result of time synchronization request
        /// </summary>
        TimeSynchronizationResult SynchronizationResult { get; set; }
    }
}
