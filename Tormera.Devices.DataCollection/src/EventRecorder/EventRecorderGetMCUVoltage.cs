/*
 * Defines two device query tasks, one that reads the MCU voltage and one that reads free memory.
 * Each attaches a response handler and a negack handler to the listener, then runs the base
 * send-and-wait, then detaches both handlers. The response handler stores the reported float,
 * marks the shared Info as Completed and sets the task state to ResponseReceived. The base class
 * calls PerformSend to put the matching request on the wire.
 */
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using System;
using System.Threading;


namespace Tormera.Devices.DataCollection.EventRecorder
{
    public class EventRecorderGetMCUVoltage : AdrTaskBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(EventRecorderGetMCUVoltage));

        public EventRecorderGetMCUVoltage(IAdrListener listener, IAdrSend sendUsing)
            : base(listener, sendUsing)
        {
        }

        /// <summary>
        /// The handlers are attached before sending so that a reply arriving quickly is not lost.
        /// They are removed in finally so that neither stays on the listener after this call, even
        /// when the send throws.
        /// </summary>
        protected override void InternalTrigger(object commandParameters)
        {
            Listener.OnNegack += ProcessNegackAsTaskFailure;
            Listener.EventRecorderMCUVoltageResponse += UpdateVoltageInformation;

            try
            {
                SendMessageWaitForReplyWithTimeout();
            }
            finally
            {
                Listener.EventRecorderMCUVoltageResponse -= UpdateVoltageInformation;
                Listener.OnNegack -= ProcessNegackAsTaskFailure;
            }
        }

        protected override void PerformSend()
        {
            Send.SendEventRecorderMCUVoltageRequest();
        }

        protected override ILog Logger { get { return _logger; } }

        /// <summary>
        /// This stays 0 unless a voltage response arrives, for example after a negack or a timeout.
        /// </summary>
        public float MCUVoltage { get; private set; }

        /// <summary>
        /// Setting both the status and the task state here is what records the reply. A negack goes
        /// to ProcessNegackAsTaskFailure instead.
        /// </summary>
        private void UpdateVoltageInformation(object sender, EventArgs<float> e)
        {
            MCUVoltage = e.Value;
            Info.Status = TaskStatus.Completed;
            InternalTaskState = ADRTaskState.ResponseReceived;
        }
    }
    internal class EventRecorderGetMemoryStatusTask : AdrTaskBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(EventRecorderGetMemoryStatusTask));

        public EventRecorderGetMemoryStatusTask(IAdrListener listener, IAdrSend sendUsing, CancellationTokenSource cancel = null)
            : base(listener, sendUsing)
        {
        }

        /// <summary>
        /// This stays 0 when no free-memory response is received.
        /// </summary>
        public float FreeMemory { get; private set; }

        private void HandleResponse(object sender, EventArgs<float> e)
        {
            FreeMemory = e.Value;
            Info.Status = TaskStatus.Completed;
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        /// <summary>
        /// This uses the same attach, send-and-wait, detach pattern as the voltage task, with the
        /// free-memory response event.
        /// </summary>
        protected override void InternalTrigger(object commandParameters)
        {
            Listener.EventRecorderFreeMemoryResponse += HandleResponse;
            Listener.OnNegack += ProcessNegackAsTaskFailure;
            try
            {
                SendMessageWaitForReplyWithTimeout();
            }
            finally
            {
                Listener.EventRecorderFreeMemoryResponse -= HandleResponse;
                Listener.OnNegack -= ProcessNegackAsTaskFailure;
            }
        }

        protected override void PerformSend()
        {
            Send.SendEventRecorderFreeMemoryRequest();
        }

        protected override ILog Logger { get { return _logger; } }
    }
}
