/*
 * Asks the event recorder how many events a queue holds. The queue chosen at construction goes
 * into each request that PerformSend builds. The response handler stores the count, marks Info as
 * Completed and sets the task state to ResponseReceived. The handlers live only for the duration
 * of the send-and-wait.
 */
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.EventRecorder
{
    public class EventRecorderGetNumberOfEvents : AdrTaskBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(EventRecorderGetNumberOfEvents));
        /// <summary>
        /// The queue is fixed for the life of the task, so every send and resend asks about the
        /// same queue.
        /// </summary>
        private readonly EventRecorderQueue _queue;

        public EventRecorderGetNumberOfEvents(IAdrListener listener, IAdrSend sendUsing, EventRecorderQueue queue) : base(listener, sendUsing)
        {
            _queue = queue;
        }

        protected override void InternalTrigger(object commandParameters)
        {
            Listener.EventRecorderNumberOfEventsResponse += HandleResponse;
            Listener.OnNegack += ProcessNegackAsTaskFailure;

            try
            {
                SendMessageWaitForReplyWithTimeout();
            }
            finally
            {
                Listener.EventRecorderNumberOfEventsResponse -= HandleResponse;
                Listener.OnNegack -= ProcessNegackAsTaskFailure;
            }
        }

        protected override void PerformSend()
        {
            Send.SendEventRecorderRequestNumberOfEvents(_queue);
        }

        protected override ILog Logger { get { return _logger; } }

        private void HandleResponse(object sender, EventArgs<int> e)
        {
            NumberOfEvents = e.Value;
            Info.Status = TaskStatus.Completed;
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        /// <summary>
        /// This stays 0 if the device answers with a negack or never replies.
        /// </summary>
        public int NumberOfEvents { get; private set; }
    }
}
