/*
 * Queries the event recorder's memory state. One state response fills three values: the memory
 * state, the count of active sensors and an optional progress figure. It then marks the shared
 * Info as Completed and the task as ResponseReceived. A negack goes to the base failure handler,
 * and both handlers are detached once the send-and-wait returns.
 */
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using System;

namespace Tormera.Devices.DataCollection.EventRecorder
{
    internal class EventRecorderGetStateTask : AdrTaskBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(EventRecorderGetStateTask));

        public EventRecorderGetStateTask(IAdrListener listener, IAdrSend sendUsing)
            : base(listener, sendUsing)
        {
        }

        protected override void InternalTrigger(object commandParameters)
        {
            Listener.EventRecorderStateResponse += HandleResponse;
            Listener.OnNegack += ProcessNegackAsTaskFailure;

            try
            {
                SendMessageWaitForReplyWithTimeout();
            }
            finally
            {
                Listener.OnNegack -= ProcessNegackAsTaskFailure;
                Listener.EventRecorderStateResponse -= HandleResponse;

            }

        }

        protected override void PerformSend()
        {
            Send.SendEventRecorderStateRequest();
        }

        /// <summary>
        /// Progress is copied as it stands, so it stays null when the response carries no progress
        /// figure.
        /// </summary>
        private void HandleResponse(object sender, EventRecorderStateEventArgs e)
        {
            State = e.State;
            ActiveSensors = e.ActiveSensors;
            Progress = e.Progress;

            Info.Status = TaskStatus.Completed;
            InternalTaskState = ADRTaskState.ResponseReceived;

        }

        protected override ILog Logger { get { return _logger; } }

        public EventRecorderMemoryState State { get; private set; }
        public int ActiveSensors { get; private set; }
        /// <summary>
        /// All three properties keep their default values if no state response arrives.
        /// </summary>
        public double? Progress { get; private set; }
    }
}
