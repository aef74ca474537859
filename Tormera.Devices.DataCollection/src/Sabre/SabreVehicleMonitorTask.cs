/*
 * Streams live sensor and vehicle records from the unit. Raw bytes from the shared listener go to
 * the sensor listener first. Text the sensor listener does not consume is passed on to the vehicle
 * listener, so sensor lines are parsed before vehicle lines. StartMonitoring attaches handlers and
 * starts the listener, and the per-array methods tell the unit what to report. StopMonitoring
 * switches reporting off and then detaches. Monitor and key responses are mapped to the MonitorOn
 * and MonitorOff callbacks.
 */
using System;
using log4net;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.Sabre
{
    internal class SabreVehicleMonitorTask : AdrTaskBase, IVehicleMonitor
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(SabreVehicleMonitorTask));

        protected override ILog Logger { get { return _logger; } }

        readonly SabreVehicleListener _vehicleListener;
        readonly SabreSensorEventListener _sensorListener = new SabreSensorEventListener();
        readonly object _listenerLock = new TrackableLock();

        /// <summary>
        /// Forwards to the inner listener, so the callback can be set before or after monitoring
        /// starts.
        /// </summary>
        public Action<ISensorEventInfo> OnSensorEvent
        {
            get { return _sensorListener.OnSensorEvent; }
            set { _sensorListener.OnSensorEvent = value; }
        }

        public Action<IVehicleEventInfo> OnVehicleEvent
        {
            get { return _vehicleListener.OnVehicleEvent; }
            set { _vehicleListener.OnVehicleEvent = value; }
        }

        public Action MonitorOff { get; set; }

        public Action MonitorOn { get; set; }

        public SabreVehicleMonitorTask(IAdrListener listener, IAdrSend sendUsing) : base (listener, sendUsing)
        {
            _vehicleListener = new SabreVehicleListener();
            // Chains the two parsers: whatever the sensor listener leaves unprocessed is parsed as
            // vehicle records.
            _sensorListener.UnprocessedData += (s, e) => _vehicleListener.ProcessData(e.Value);
        }

        private void PassToSensorListener(object s, Tormera.Common.EventArgs<byte[]> e) => _sensorListener.ProcessData(e.Value);

        /// <summary>
        /// A monitor response from the unit reports monitoring as on.
        /// </summary>
        private void HandleMonitorResponse(object s, CommunicationEventArgs e) => MonitorOn?.Invoke();

        /// <summary>
        /// A virtual key response reports monitoring as off.
        /// </summary>
        private void HandleKeyResponse(object s, CommunicationEventArgs e) => MonitorOff?.Invoke();

        // The handlers are attached while monitoring, so that a task got anew for each use does not
        // leave its handlers on the device's shared listener.
        private void AttachHandlers(bool attach)
        {
            Listener.UnprocessedData -= PassToSensorListener;
            Listener.OnMonitorResponse -= HandleMonitorResponse;
            Listener.OnVirtualKeyResponse -= HandleKeyResponse;
            if (attach)
            {
                Listener.UnprocessedData += PassToSensorListener;
                Listener.OnMonitorResponse += HandleMonitorResponse;
                Listener.OnVirtualKeyResponse += HandleKeyResponse;
            }
        }

        protected override void InternalTrigger(object commandParameters)
        {
            throw new NotImplementedException();
        }

        public void StartMonitoring()
        {
            // With no listener, monitoring does nothing and attaches no handlers.
            if (Listener == null) return;
            AttachHandlers(true);
            Listener.Start(_listenerLock);
        }

        public void StopMonitoring()
        {
            try
            {
                // Sends both record kinds switched off with an array value of 255 before the
                // listener is stopped. Only InvalidOperationException is swallowed; any other
                // exception ends the method before the listener is stopped.
                Send.SendMonitorsCommand(MonitorGroup.Arrays, 255, MonitorEventType.PerVehicleRecords, false);
                Send.SendMonitorsCommand(MonitorGroup.Arrays, 255, MonitorEventType.Raw, false);
            }
            catch (InvalidOperationException ex)
            {
                _logger.Debug("InvalidOperationException while stopping monitoring ignored. It is possible that the communication channel was closed unexpectedly.",ex);
            }

            if (Listener == null) return;
            Listener.Stop(_listenerLock);
            AttachHandlers(false);
        }

        public void MonitorVehiclesOnArray(int array, bool enable)
        {
            // The array must be between 0 and 255 or Convert.ToByte throws; records arrive only
            // once StartMonitoring has attached the handlers.
            Send.SendMonitorsCommand(MonitorGroup.Arrays, Convert.ToByte(array), MonitorEventType.PerVehicleRecords, enable);
        }

        public void MonitorEventsOnArray(int array, bool enable)
        {
            Send.SendMonitorsCommand(MonitorGroup.Arrays,Convert.ToByte(array), MonitorEventType.Raw, enable);
        }
    }
}
