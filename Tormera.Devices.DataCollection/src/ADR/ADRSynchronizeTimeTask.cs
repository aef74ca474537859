/*
 * Sets the unit's clock to the PC's time, as the wall time of the unit's time zone, with the
 * date-time write ('W'); the unit answers whether it took the time now, later, or not at all.
 */
using System;
using System.Globalization;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Core;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.ADR
{
    public class ADRSynchronizeTimeTask : AdrTaskBase, ISynchronizeTimeTask
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(ADRSynchronizeTimeTask));
        private readonly ITime _time;
        private readonly TimeZoneInfo _timeZone;
        /// <summary>
        /// Keeps the time that was last sent, so the progress, success and failure texts all show
        /// the same value.
        /// </summary>
        private DateTime _unitTime;

        public ADRSynchronizeTimeTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context, ITime time, TimeZoneInfo timeZone)
            : base(listener, sendUsing, context)
        {
            _time = time;
            // A null time zone falls back to the PC's local zone.
            _timeZone = timeZone ?? TimeZoneInfo.Local;
            // The result starts as denied, so a task that gets no confirming answer reports
            // denied.
            SynchronizationResult = TimeSynchronizationResult.TimeAdjustmentDenied;
            Info.Name = Resource.SET_TIME_NAME;
            Info.Description = Resource.SET_TIME_DESCRIPTION;
        }

        public TimeSynchronizationResult SynchronizationResult { get; set; }

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            // Resetting here keeps a result from an earlier trigger from leaking into this run.
            SynchronizationResult = TimeSynchronizationResult.TimeAdjustmentDenied;
            Info.Status = TaskStatus.Active;
            // Handlers are attached before anything is sent and removed in the finally block, even
            // if sending throws.
            Listener.OnDateTimeSet += HandleDateTimeSet;
            Listener.OnNegack += ProcessNegackAsTaskFailure;
            RetryBadMessagesOfType(AdrCommandLetterConstants.WRITE_DATE_TIME);
            try
            {
                SendMessageWithRetries();
            }
            finally
            {
                RemoveMessageHandling();
                Listener.OnNegack -= ProcessNegackAsTaskFailure;
                Listener.OnDateTimeSet -= HandleDateTimeSet;
            }

            // This covers a denied answer, a negative acknowledgement and no answer at all; the
            // text names the time that was attempted.
            if (Info.Status != TaskStatus.Completed)
            {
                Info.StatusText = string.Format(CultureInfo.CurrentCulture, Resource.SET_TIME_FAIL, _unitTime);
            }

            Info.Done = true;
        }

        protected override void PerformSend()
        {
            // The time is taken when the message is built, and the year is sent as its last two
            // digits (Year % 100), so the century is not transmitted.
            _unitTime = TimeZoneInfo.ConvertTimeFromUtc(_time.UtcNow(), _timeZone);
            Info.StatusText = string.Format(CultureInfo.CurrentCulture, Resource.SET_TIME_PROGRESS, _unitTime);
            Send.SendWriteDateTime(true, (byte)(_unitTime.Year % 100), (byte)_unitTime.Month, (byte)_unitTime.Day,
                (byte)_unitTime.Hour, (byte)_unitTime.Minute, (byte)_unitTime.Second);
        }

        private void HandleDateTimeSet(object sender, CommunicationEventArgs e)
        {
            // The first byte of the answer is read as the result; an empty answer counts as
            // denied, and any value other than denied completes the task.
            SynchronizationResult = e.Data.Length > 0 ? (TimeSynchronizationResult)e.Data[0] : TimeSynchronizationResult.TimeAdjustmentDenied;
            if (SynchronizationResult == TimeSynchronizationResult.TimeAdjustmentDenied)
            {
                Info.Status = TaskStatus.Failed;
            }
            else
            {
                Info.Status = TaskStatus.Completed;
                Info.StatusText = string.Format(CultureInfo.CurrentCulture, Resource.SET_TIME_SUCCESS, _unitTime);
            }

            // Tells the base class that the answer arrived.
            InternalTaskState = ADRTaskState.ResponseReceived;
        }
    }
}
