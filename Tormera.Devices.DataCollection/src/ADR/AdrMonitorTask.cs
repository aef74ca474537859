/*
 * Sends a monitors command built from a group, a target byte, an event set and an enable flag,
 * then waits for either a monitor response or a negative acknowledgement, resending up to
 * MessageRetries extra times. InternalTrigger subscribes to the listener and runs the
 * send-and-wait loop, with PerformSend supplying the command itself. It then maps the final task
 * state onto the task status. The two listener handlers raise OnMonitorResponse with Ack or Negack
 * and move the state off WaitingForResponse, which ends the loop; if every attempt times out, the
 * event is raised with NoResponse instead.
 */
using System;
using log4net;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrMonitorTask : AdrTaskBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrMonitorTask));
        /// <summary>
        /// Subscribers receive Ack or Negack from the listener handlers, or NoResponse once every
        /// attempt has timed out.
        /// </summary>
        public event MonitorCommandEventHandler OnMonitorResponse;

        public AdrMonitorTask(MonitorGroup group, byte whoToMonitor, MonitorEventType events, bool enable, TaskInfo info, IAdrListener listener, IAdrSend sendUsing)
            : base(listener, sendUsing)
        {
            GroupToMonitor = group;
            WhoToMonitor = whoToMonitor;
            EventsToMonitor = events;
            EnableMonitors = enable;
            // The state stays Initializing until InternalTrigger moves it to WaitingForResponse
            // just before the first send.
            InternalTaskState = ADRTaskState.Initializing;
            Info = info;
            InitResource();
        }

        protected void InitResource()
        {
            if (Info != null)
            {
                Info.UseDefaultStatusText = true;
                Info.Name = Resource.MONITOR_NAME;
                Info.Description = Resource.MONITOR_DESCRIPTION;
            }
        }

        public MonitorGroup GroupToMonitor { get; set; }

        public byte WhoToMonitor { get; set; }

        public MonitorEventType EventsToMonitor {get;set;}

        public bool EnableMonitors {get;set;}

        protected override ILog Logger
        {
            get { return _logger; }
        }

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();

            long startTime = Environment.TickCount;

            // Subscribing before any send means a fast reply is not missed; the matching
            // unsubscriptions at the end remove these handlers by delegate equality.
            Listener.OnMonitorResponse += m_oListener_OnMonitorResponse;
            Listener.OnNegack += m_oListener_OnNegack;

            //Retry if the message is malformed
            RetryBadMessagesOfType("M");

            //set up retries
            int numUsed = 1; //one try already
            // Counts the first send plus the retries, and splits the progress bar between them.
            // For example, MessageRetries = 2 gives totalUsed = 3 and 33 per attempt, so progress
            // reaches 99 after three attempts before it is forced to 100 below.
            int totalUsed = MessageRetries + 1;
            byte progressPerAttempt = (byte)(100 / totalUsed);

            InternalTaskState = ADRTaskState.WaitingForResponse;
            Info.Status = TaskStatus.Active;
            // The loop stops as soon as a handler moves the state away from waiting, or when the
            // attempts run out; the retry event is raised only from the second attempt on.
            while (WaitingForResponse() && numUsed <= totalUsed)
            {
                if (numUsed > 1)
                    RaiseMessageRetryEvent(this, numUsed - 1);
                Info.ProgressPercent += progressPerAttempt;

                SendMessageWaitForReplyWithTimeout();
                numUsed++;
            }
            Info.ProgressPercent = 100;

            switch (InternalTaskState)
            {
                case ADRTaskState.ResponseReceived:
                    Info.Status = TaskStatus.Successful;
                    //OnMonitorResponse has already been raised from m_oListener_OnMonitorResponse
                    break;
                // WaitingForResponse is still set only when every attempt timed out, so that state
                // is reported like NoResponse and then normalised to NoResponse.
                case ADRTaskState.WaitingForResponse:
                case ADRTaskState.NoResponse:
                    {
                        Info.Status = TaskStatus.Failed;
                        var handler = OnMonitorResponse;
                        if (handler != null)
                        {
                            handler(this, ResponseState.NoResponse);
                        }
                        InternalTaskState = ADRTaskState.NoResponse;
                    }
                    break;
                // NegackReceived lands here: it fails without raising the event again, because the
                // negack handler already reported it.
                default:
                    Info.Status = TaskStatus.Failed;
                    break;
            }
            // Under a parent protocol task, Done is left unset here.
            if (ParentProtocolTask == null) Info.Done = true;

            long endTime = Environment.TickCount;
            long deltaTime = endTime - startTime;
            _logger.DebugFormat("AdrMonitorTask.InternalTrigger took {0} milliseconds.", deltaTime);
            Listener.OnMonitorResponse -= new EventHandler<CommunicationEventArgs>(m_oListener_OnMonitorResponse);
            Listener.OnNegack -= new EventHandler<CommunicationEventArgs>(m_oListener_OnNegack);
            RemoveMessageHandling();
        }

        protected override void PerformSend()
        {
            Send.SendMonitorsCommand(GroupToMonitor, WhoToMonitor, EventsToMonitor, EnableMonitors);
        }

        private void m_oListener_OnMonitorResponse(object sender, CommunicationEventArgs e)
        {
            var handler = OnMonitorResponse;
            if (handler != null)
            {
                handler(this, ResponseState.Ack);
            }
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        private void m_oListener_OnNegack(object sender, CommunicationEventArgs e)
        {
            var handler = OnMonitorResponse;
            if (handler != null)
            {
                handler(this, ResponseState.Negack);
            }
            InternalTaskState = ADRTaskState.NegackReceived;
        }
    }
}
