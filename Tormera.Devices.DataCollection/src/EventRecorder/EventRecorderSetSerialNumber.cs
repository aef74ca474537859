/*
 * Writes a new serial number to the event recorder. SerialNumber must be set before the task runs,
 * because PerformSend sends it. The device's serial-number response then overwrites the property
 * with the value it reports, marks Info as Completed and sets the task state to ResponseReceived.
 * The handlers are attached only around the send-and-wait.
 */
using System;
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.EventRecorder
{
    public class EventRecorderSetSerialNumber : AdrTaskBase
    {
        public uint SerialNumber { get; set; }

        private readonly ILog _logger = LogManager.GetLogger(typeof(EventRecorderSetSerialNumber));

        public EventRecorderSetSerialNumber(IAdrListener listener, IAdrSend sendUsing)
            : base(listener, sendUsing)
        {

        }

        protected override void InternalTrigger(object commandParameters)
        {
            Listener.EventRecorderSerialNumberResponse += SetSerialNumber;
            Listener.OnNegack += ProcessNegackAsTaskFailure;

            try
            {
                SendMessageWaitForReplyWithTimeout();

            }
            finally
            {
                Listener.OnNegack -= ProcessNegackAsTaskFailure;
                Listener.EventRecorderSerialNumberResponse -= SetSerialNumber;

            }

        }

        protected override void PerformSend()
        {
            Send.SendEventRecorderSetSerialRequest(SerialNumber);
        }

        protected override ILog Logger { get { return _logger; } }

        /// <summary>
        /// Once this handler has run, SerialNumber holds the device's reported value rather than
        /// the requested one.
        /// </summary>
        private void SetSerialNumber(object sender, EventArgs<uint> e)
        {
            SerialNumber = e.Value;
            Info.Status = TaskStatus.Completed;
            InternalTaskState = ADRTaskState.ResponseReceived;

        }
    }
}
