/*
 * Watches the vehicles and sensor events of an ADR unit: the unit's monitor output is text on
 * the same channel, read (as from a Sabre) by the sensor event and vehicle listeners from the
 * bytes outside the protocol's frames. Monitoring starts by giving the unit the fields of its
 * study's vehicle monitor filters, when it has some; the listeners are attached only while
 * monitoring.
 */
using System;
using System.IO;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Sabre;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Monitoring runs from StartMonitoring (also reached through InternalTrigger) until
    /// StopMonitoring, and _monitoring makes both calls do nothing when repeated. While it runs,
    /// the listeners form a chain: bytes the ADR listener leaves unprocessed go to the sensor event
    /// listener, and bytes that listener leaves go to the vehicle listener.
    /// </summary>
    public class AdrVehicleMonitorTask : AdrTaskBase, IVehicleMonitor
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrVehicleMonitorTask));
        private readonly VehicleMonitorFilter _filters;
        /// <summary>
        /// Owned by this task; OnSensorEvent and OnVehicleEvent only forward to these two
        /// listeners, so callbacks can be set before or during monitoring.
        /// </summary>
        private readonly SabreSensorEventListener _sensorListener = new SabreSensorEventListener();
        private readonly SabreVehicleListener _vehicleListener = new SabreVehicleListener();
        /// <summary>
        /// The same object is passed to Listener.Start and Listener.Stop.
        /// </summary>
        private readonly object _listenerLock = new object();
        /// <summary>
        /// Set only once the filters step has finished without throwing, and cleared at the end of
        /// StopMonitoring.
        /// </summary>
        private bool _monitoring;

        public AdrVehicleMonitorTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context, VehicleMonitorFilter filters)
            : base(listener, sendUsing, context)
        {
            _filters = filters;
        }

        /// <summary>
        /// Invoked at the end of StopMonitoring, and only when monitoring was on.
        /// </summary>
        public Action MonitorOff { get; set; }

        /// <summary>
        /// Invoked on each monitor response from the listener while monitoring, not by
        /// StartMonitoring itself.
        /// </summary>
        public Action MonitorOn { get; set; }

        public Action<ISensorEventInfo> OnSensorEvent
        {
            get => _sensorListener.OnSensorEvent;
            set => _sensorListener.OnSensorEvent = value;
        }

        public Action<IVehicleEventInfo> OnVehicleEvent
        {
            get => _vehicleListener.OnVehicleEvent;
            set => _vehicleListener.OnVehicleEvent = value;
        }

        protected override ILog Logger => _logger;

        public void StartMonitoring()
        {
            // Runs before the _monitoring check, so missing properties throw even on a repeated
            // start.
            VerifyRequiredProperties();
            if (_monitoring)
            {
                return;
            }

            // With no filters, no set-object step is sent and monitoring starts straight away.
            if (_filters != null)
            {
                var data = new MemoryStream();
                _filters.Write(data);
                // The filters go as the recorder data's vehicle monitor filters object through a
                // set-object step that runs to its end here, before any handler is attached; if it
                // throws, _monitoring stays false.
                AsStep(new AdrSetObjectTask(Listener, Send, CurrentConnectionContext)
                {
                    Setting = new AdrByteArray { Data = data.ToArray() }.WithIdentifier(SetupFileBaseIdentifier.RecorderData, RecorderSettingsIdentifier.VehicleMonitorFilters),
                }).Execute(null);
            }

            _monitoring = true;
            // Each handler passes its bytes one step down the chain: ADR listener, then sensor
            // listener, then vehicle listener.
            Listener.UnprocessedData += PassToSensorListener;
            _sensorListener.UnprocessedData += PassToVehicleListener;
            Listener.OnMonitorResponse += HandleMonitorOn;
            // The listener starts last, so the first data it passes on already finds the handlers
            // attached.
            Listener.Start(_listenerLock);
        }

        public void StopMonitoring()
        {
            if (!_monitoring)
            {
                return;
            }

            try
            {
                // Turns off per-vehicle records and then raw events, both for the array number
                // 255.
                Send.SendMonitorsCommand(MonitorGroup.Arrays, 255, MonitorEventType.PerVehicleRecords, false);
                Send.SendMonitorsCommand(MonitorGroup.Arrays, 255, MonitorEventType.Raw, false);
            }
            catch (InvalidOperationException ex)
            {
                // Only InvalidOperationException is swallowed, so the teardown below still runs;
                // any other exception leaves monitoring on with the handlers attached.
                _logger.Debug("Stopping the monitors failed; the channel may have closed.", ex);
            }

            // Teardown mirrors StartMonitoring in reverse: the listener stops before the handlers
            // are detached.
            Listener.Stop(_listenerLock);
            Listener.OnMonitorResponse -= HandleMonitorOn;
            _sensorListener.UnprocessedData -= PassToVehicleListener;
            Listener.UnprocessedData -= PassToSensorListener;
            _monitoring = false;
            MonitorOff?.Invoke();
        }

        public void MonitorVehiclesOnArray(int array, bool enable)
        {
            // Convert.ToByte throws OverflowException for an array outside 0–255. Neither this
            // method nor MonitorEventsOnArray checks _monitoring.
            Send.SendMonitorsCommand(MonitorGroup.Arrays, Convert.ToByte(array), MonitorEventType.PerVehicleRecords, enable);
        }

        public void MonitorEventsOnArray(int array, bool enable)
        {
            Send.SendMonitorsCommand(MonitorGroup.Arrays, Convert.ToByte(array), MonitorEventType.Raw, enable);
        }

        protected override void InternalTrigger(object commandParameters)
        {
            // commandParameters is ignored.
            StartMonitoring();
        }

        private void PassToSensorListener(object sender, EventArgs<byte[]> e)
        {
            _sensorListener.ProcessData(e.Value);
        }

        private void PassToVehicleListener(object sender, EventArgs<byte[]> e)
        {
            _vehicleListener.ProcessData(e.Value);
        }

        private void HandleMonitorOn(object sender, CommunicationEventArgs e)
        {
            MonitorOn?.Invoke();
        }
    }
}
