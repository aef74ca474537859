/*
 * Vehicle monitor for devices without monitoring. Start, stop and per-array methods do nothing,
 * and the callback properties are stored but not invoked here, so subscribers get no sensor or
 * vehicle events.
 */
using System;
using Tormera.Devices.DataCollection.ADR;

namespace Tormera.Devices.DataCollection.Tasks;

internal class NullVehicleMonitorTask : NullTaskBase, IVehicleMonitor
{
    public void StartMonitoring() { }
    public void StopMonitoring() { }
    public Action MonitorOff { get; set; }
    public Action MonitorOn { get; set; }
    public Action<ISensorEventInfo> OnSensorEvent { get; set; }
    public Action<IVehicleEventInfo> OnVehicleEvent { get; set; }
    public void MonitorVehiclesOnArray(int array, bool enable) { }
    public void MonitorEventsOnArray(int array, bool enable) { }
}
