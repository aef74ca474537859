using System;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Monitor Event Types
    /// </summary>
    [Flags]
    public enum MonitorEventType
    {
        /// <summary>
        /// Raw event type
        /// </summary>
        Raw = 0x01,

        /// <summary>
        /// Filtered event type
        /// </summary>
        Filtered = 0x04,

        /// <summary>
        /// Processed event type
        /// </summary>
        PerVehicleRecords = 0x10
    }
}
