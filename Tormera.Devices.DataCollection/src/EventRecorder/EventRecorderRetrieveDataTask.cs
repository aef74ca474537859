/*
 * Pulls sensor events from the event recorder in blocks and raises each accepted block to
 * subscribers. The first request names an offset. Later requests ask for the next block until the
 * device returns an empty block, which completes the task. A reply whose offset differs from the
 * expected one is dropped, and the next send falls back to a first-block request at the current
 * offset. Cancellation through the optional token source aborts between sends.
 */
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using System;
using System.Threading;

namespace Tormera.Devices.DataCollection.EventRecorder
{
    internal class EventRecorderRetrieveDataTask : AdrTaskBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(EventRecorderRetrieveDataTask));
        private readonly CancellationToken cancellationToken;
        /// <summary>
        /// This is the count of events accepted so far, and it is the offset the next reply must
        /// report.
        /// </summary>
        private int offset;
        private bool firstBlockRequest = true;

        public event EventHandler<SensorEventArgs> EventRecorderEventsRetrieved;

        public EventRecorderRetrieveDataTask(IAdrListener listener, IAdrSend sendUsing, CancellationTokenSource cancel = null) : base(listener, sendUsing)
        {
            // Without a source the token can never be cancelled, so only an empty block or a
            // change of status ends the loop.
            cancellationToken = cancel != null ? cancel.Token : new CancellationToken();
        }

        private void ProcessEvents(object sender, SensorEventArgs e)
        {
            // The task state records a reply even when the block is rejected below.
            InternalTaskState = ADRTaskState.ResponseReceived;

            firstBlockRequest = false;

            // Suppose offset is 10 and a reply reports 5. The reply is not raised, and the next
            // PerformSend sends a first-block request for 10.
            if (e.Offset != offset)
            {
                _logger.DebugFormat("Offset in message returned ({0}) does not match expected offset ({1})", e.Offset, offset);

                firstBlockRequest = true;
                return;
            }

            EventRecorderEventsRetrieved.Raise(this, e);

            // A block of 8 events moves offset from 10 to 18. A count of 0 sets the status to
            // Completed, which stops the loop in InternalTrigger.
            if (e.Count > 0)
            {
                offset += e.Count;
            }
            else
            {
                this.Info.Status = TaskStatus.Completed;
            }
        }

        protected override ILog Logger
        {
            get { return _logger; }
        }

        protected override void PerformSend()
        {
            if (firstBlockRequest)
            {
                Send.SendEventRecorderGetFirst(EventRecorderQueue.SensorEvents, offset);
            }
            else
            {
                Send.SendEventRecorderGetNext(EventRecorderQueue.SensorEvents);
            }
        }

        protected override void InternalTrigger(object commandParameters)
        {
            Listener.EventRecorderEventsRetrieved += ProcessEvents;

            try
            {
                SendMessageWithRetries();
                // The loop runs only while the status is Sent. Completion, or any other status set
                // during the send, ends it.
                while (Info.Status == TaskStatus.Sent)
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        _logger.Debug("User requested task cancellation.");
                        RequestAbort();
                        break;
                    }
                    else
                    {
                        SendMessageWithRetries();
                    }
                }
            }
            finally
            {
                Listener.EventRecorderEventsRetrieved -= ProcessEvents;
            }
        }

    }
}
