using System;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Monitor vehicle
    /// </summary>
    public interface IVehicleMonitor : ITormeraCommand
    {
        /// <summary>
        /// Start monitoring events
        /// </summary>
        void StartMonitoring();

        /// <summary>
        /// Stop monitoring events
        /// </summary>
        void StopMonitoring();

        Action MonitorOff { get; set; }
        Action MonitorOn { get; set; }

        Action<ISensorEventInfo> OnSensorEvent { get; set; }
        Action<IVehicleEventInfo> OnVehicleEvent { get; set; }

        /// <summary>
        /// Monitor vehicles (string monitor command MC5) on an array
        /// </summary>
        /// <param name="array">array number</param>
        /// <param name="enable">enable/disable monitoring</param>
        void MonitorVehiclesOnArray(int array, bool enable);

        /// <summary>
        /// Query a spesific array (sensor) for event status
        /// </summary>
        /// <param name="array">array number</param>
        /// <param name="enable">enable/disable monitoring</param>
        void MonitorEventsOnArray(int array, bool enable);
    }
}
