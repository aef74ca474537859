/*
 * Sets the event recorder's clock from the host clock, allowing for communication delay. A
 * get-time task is timed to measure one round trip. A set-then-get writes host time plus half that
 * round trip. The value held afterwards is then compared with the host clock. Both subtasks share
 * this task's Info, so an error in either one shows up as this task's status.
 */
using log4net;
using Tormera.Common;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using System;

namespace Tormera.Devices.DataCollection.EventRecorder
{
    public class EventRecorderSynchronizeTimeTask : AdrTaskBase, ISynchronizeTimeTask
    {
        private readonly IAdrObject _settingObject;
        private readonly AdrTimeObject _myTime = new AdrTimeObject();
        private readonly ILog _logger = LogManager.GetLogger(typeof(EventRecorderSynchronizeTimeTask));
        private readonly ITime _dateTime;
        /// <summary>
        /// This is the tolerance in seconds for the check done after the set.
        /// </summary>
        private const double MaximumTimeDifferenceAfterChange = 1.05;

        /// <summary>
        /// Only an accepted adjustment sets this property, so on an error or too large a difference
        /// it keeps its earlier value.
        /// </summary>
        public TimeSynchronizationResult SynchronizationResult { get; set; }

        public EventRecorderSynchronizeTimeTask(IAdrListener listener, IAdrSend sendUsing, ITime dateTimeProvider)
            : base(listener, sendUsing)
        {
            _dateTime = dateTimeProvider;
            _settingObject = _myTime.WithIdentifier(SetupFileBaseIdentifier.RecorderData, RecorderSettingsIdentifier.UnitTimeAndDate);
        }

        protected override void InternalTrigger(object commandParameters)
        {
            DateTime started = _dateTime.UtcNow();

            // get the current device time so we'll know how long the communications round trip took
            var getTime = new EventRecorderGetTimeTask(Listener, Send)
            {
                Info = Info
            };

            // Only the elapsed time matters here. The time that was read is not used.
            getTime.Execute(this);
            DateTime curTime = _dateTime.UtcNow();
            // If the read failed, the task stops before any write, and the status stays Error.
            if (Info.Status == TaskStatus.Error)
                return;

            // set the device time, compensating for half of the communications round trip
            TimeSpan roundTrip = curTime - started;
            var setTime = new AdrSetThenGetObject(Listener, Send, new Communications.CommunicationsConnectionContext())
            {
                Info = Info
            };

            // With a 200 ms round trip, the value written is the current host time plus 100 ms.
            _myTime.Time = _dateTime.UtcNow().Add(TimeSpan.FromTicks(roundTrip.Ticks/2));
            setTime.Setting = _settingObject;

            setTime.Execute(this);
            DateTime newCurTime = _dateTime.UtcNow();

            if (Info.Status == TaskStatus.Completed)
            {
                // A difference of -0.8 s is accepted. A difference of 1.2 s is only logged.
                TimeSpan deviceDifference = _myTime.Time.Subtract(newCurTime);
                if (Math.Abs(deviceDifference.TotalSeconds) <= MaximumTimeDifferenceAfterChange)
                {
                    SynchronizationResult = TimeSynchronizationResult.TimeAdjustmentAccepted;
                }
                else
                {
                    _logger.DebugFormat("Time difference (in seconds) after time adjustment exceeds maximum difference of {1}: {0}",
                                        deviceDifference.TotalSeconds, MaximumTimeDifferenceAfterChange);
                }
            }
        }
        protected override ILog Logger { get { return _logger; } }
    }
}
