using System;
using Tormera.Autopoll.Data;
using Tormera.Communications.DataModel;
using DorriVia;
using Tormera.Devices.DataCollection.Common;
using log4net;

namespace Tormera.Autopoll
{
    /// <summary>
    /// Context for a single polling entity (a single device)
    /// </summary>
    public class PollingContext
    {
        private readonly ILog logger = LogManager.GetLogger(typeof(PollingContext));
        protected IDataPersistence PersistUsing { get; private set; }
        protected AutopollLog PollingLog { get; private set; }

        public PollingContext(IDataPersistence persistUsing, AutopollLog pollingLog)
        {
            PersistUsing = persistUsing;
            PollingLog = pollingLog;
        }

        /// <summary>
        /// Logs this event entry to the error text
        /// </summary>
        /// <param name="device">Device</param>
        /// <param name="eventId">Id</param>
        /// <param name="eventData">Parameters</param>
        /// <param name="level">Debug, Info, Warning, Error</param>
        /// <param name="addToSystemLog">Add the log message to the system message log, which may display in the device message log</param>
        public void LogSiteEventEntry(DeviceDetail device, string eventId, string eventData, PollingEventLevel level, bool addToSystemLog)
        {
            var entry = new AutopollEventEntry(device.Name, eventId, eventData, (level == PollingEventLevel.Error), level);
            PollingLog.AddEventEntry(entry);

            if (addToSystemLog)
            {
                var deviceMessage = new DeviceLogMessage
                {
                    Device = device,
                    MessageId = eventId,
                    Parameters = eventData,
                    Source = "Autopoll",
                    LoggedAt = DateTime.UtcNow,
                    Level = ConvertToStatusLevel(level)
                };

                PersistUsing.Save(deviceMessage, true);
            }
        }

        /// <summary>
        /// Convert the autopoll level to the generic status level
        /// </summary>
        /// <param name="level">The polling event level</param>
        private Common.StatusLevel ConvertToStatusLevel(PollingEventLevel level)
        {
            switch (level)
            {
                case PollingEventLevel.Debug:
                    return Common.StatusLevel.Debug;
                case PollingEventLevel.Info:
                    return Common.StatusLevel.Info;
                case PollingEventLevel.Warning:
                    return Common.StatusLevel.Warning;
                case PollingEventLevel.Error:
                    return Common.StatusLevel.Error;
                default:
                    throw new ArgumentOutOfRangeException("level", level, "PollingEventLevel cannot be converted to StatusLevel");
            }
        }

        /// <summary>
        /// Update the device details in the persistance system with the specified values
        /// </summary>
        /// <param name="deviceDetail">Detail</param>
        public void UpdateDeviceDetail(DeviceDetail deviceDetail)
        {
            if (DeviceDetail.UpdateMutex.WaitOne(TimeSpan.FromSeconds(5), false))
            {
                try
                {
                    PersistUsing.Evict(deviceDetail);
                    var destDetail = PersistUsing.RetrieveSingleItemById<DeviceDetail>(deviceDetail.Id);
                    if (destDetail != null)
                    {
                        destDetail.BatteryVoltage = deviceDetail.BatteryVoltage;
                        destDetail.CurrentFirmwareVersion = deviceDetail.CurrentFirmwareVersion;
                        destDetail.FirmwareVersionLastChangedUtc = deviceDetail.FirmwareVersionLastChangedUtc;
                        destDetail.LastConnected = deviceDetail.LastConnected;
                        destDetail.ConnectionStatus = deviceDetail.ConnectionStatus;
                        destDetail.Status = deviceDetail.Status;
                        destDetail.LastTimeCheckUtc = deviceDetail.LastTimeCheckUtc;
                        destDetail.LastTimeDeviation = deviceDetail.LastTimeDeviation;
                        if (!PersistUsing.Store(destDetail, true))
                        {
                            logger.Warn("Second attempt to update device details was unsuccessful");
                        }
                    }
                    logger.Debug("Retry successful.");
                }
                finally
                {
                    DeviceDetail.UpdateMutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Save the polling details for the given device
        /// </summary>
        /// <param name="pollDetails">Poll details for the device</param>
        public void SavePollAttemptDetails(DevicePollData pollDetails)
        {
            PersistUsing.Save(pollDetails, true);
        }
    }
}
