/*
 * Reads the event recorder's serial number. The response and negack handlers are attached around
 * the send-and-wait and are removed in finally. The response handler copies the unsigned value
 * into SerialNumber and marks the shared Info as Completed and the task as ResponseReceived.
 */
using System;
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.EventRecorder
{
    public class EventRecorderGetSerialNumber : AdrTaskBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(EventRecorderGetSerialNumber));

        public EventRecorderGetSerialNumber(IAdrListener listener, IAdrSend sendUsing)
            : base(listener, sendUsing)
        {

        }

        /// <summary>
        /// The two handlers are detached in finally, so a later serial-number response raised on
        /// the listener does not reach this task.
        /// </summary>
        protected override void InternalTrigger(object commandParameters)
        {
            Listener.EventRecorderSerialNumberResponse += HandleSerialNumberResponse;
            Listener.OnNegack += ProcessNegackAsTaskFailure;

            try
            {
                SendMessageWaitForReplyWithTimeout();

            }
            finally
            {
                Listener.EventRecorderSerialNumberResponse -= HandleSerialNumberResponse;
                Listener.OnNegack -= ProcessNegackAsTaskFailure;

            }

        }

        protected override void PerformSend()
        {
            Send.SendEventRecorderSerialRequest();
        }

        protected override ILog Logger { get { return _logger; } }
        /// <summary>
        /// This stays 0 until a serial-number response has been handled.
        /// </summary>
        public uint SerialNumber { get; private set; }

        private void HandleSerialNumberResponse(object sender, EventArgs<uint> e)
        {
            SerialNumber = e.Value;
            Info.Status = TaskStatus.Completed;
            InternalTaskState = ADRTaskState.ResponseReceived;

        }
    }
}
