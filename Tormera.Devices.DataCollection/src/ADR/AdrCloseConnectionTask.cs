/*
 * Says goodbye to the unit ('Q'), which then ends the connection. With ForceClose the goodbye is
 * sent without waiting for the unit's answer.
 */
using System;
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrCloseConnectionTask : AdrTaskBase, ICloseConnectionTask
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrCloseConnectionTask));

        public AdrCloseConnectionTask(IAdrListener listener, IAdrSend sendUsing)
            : base(listener, sendUsing)
        {
        }

        public bool ForceClose { get; set; }

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            // With ForceClose set, the goodbye is sent once, with no handler and no retries, and
            // the task is completed without any answer.
            if (ForceClose)
            {
                PerformSend();
                Info.Status = TaskStatus.Completed;
                return;
            }

            // The handler is attached before sending and removed in the finally block, so a
            // throwing send leaves no handler on the listener.
            Listener.OnCommunicationsClosed += HandleClosed;
            RetryBadMessagesOfType(AdrCommandLetterConstants.CLOSE_COMMUNICATIONS);
            try
            {
                SendMessageWithRetries();
            }
            finally
            {
                RemoveMessageHandling();
                Listener.OnCommunicationsClosed -= HandleClosed;
            }
        }

        protected override void PerformSend()
        {
            Send.CloseComms();
        }

        /// <summary>
        /// Any close notice from the listener completes the task.
        /// </summary>
        private void HandleClosed(object sender, EventArgs e)
        {
            Info.Status = TaskStatus.Completed;
            InternalTaskState = ADRTaskState.ResponseReceived;
        }
    }
}
