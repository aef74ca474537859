/*
 * Reads a setup object from the unit: sends the object's ids and decodes the object that comes
 * back into Setting. A unit that refuses the request (negative acknowledgement) does not support
 * the object: OperationNotSupported, and the task fails.
 */
using System;
using log4net;
using Tormera.Common;
using Tormera.Communications;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrGetObjectTask : AdrTaskBase, IAdrGetObjectTask
    {
        /// <summary>
        /// Each task instance writes to its own logger, and the Logger override below hands that
        /// logger to the base class.
        /// </summary>
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrGetObjectTask));

        public AdrGetObjectTask(IAdrListener listener, IAdrSend sendUsing)
            : base(listener, sendUsing)
        {
        }

        public AdrGetObjectTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
        }

        /// <summary>
        /// Setting is both where the ids sent come from and where the answer is decoded into, so
        /// after a run the caller reads the value from this same object.
        /// </summary>
        public IAdrObject Setting { get; set; }

        /// <summary>
        /// This describes only the latest run: it is cleared at the start of each trigger, and
        /// HandleNegack is the only place that sets it.
        /// </summary>
        public bool OperationNotSupported { get; private set; }

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            if (Setting == null)
            {
                throw new InvalidOperationException("The setup object to read must be set before the task runs.");
            }

            // The flag is cleared before the handlers are attached, so a refusal from an earlier
            // run cannot carry over into this run's result.
            OperationNotSupported = false;
            Info.Status = TaskStatus.Active;
            Listener.OnSetupObjectData += HandleObjectData;
            Listener.OnNegack += HandleNegack;
            RetryBadMessagesOfType(AdrCommandLetterConstants.SETUP_OBJECT);
            try
            {
                SendMessageWithRetries();
            }
            finally
            {
                // Removing the handlers in finally means the listener drops them even if sending
                // throws. Without this, a later setup-object answer meant for another task would
                // be decoded into this Setting.
                RemoveMessageHandling();
                Listener.OnNegack -= HandleNegack;
                Listener.OnSetupObjectData -= HandleObjectData;
            }

            // A task that runs inside a parent protocol task leaves Done unset.
            if (ParentProtocolTask == null)
            {
                Info.Done = true;
            }
        }

        protected override void PerformSend()
        {
            // Only the encoded ids go out, with no value; GetSetupObject puts the get direction in
            // front of them.
            Send.GetSetupObject(Setting.GetEncodedId());
        }

        private void HandleObjectData(object sender, EventArgs<byte[]> e)
        {
            try
            {
                // e.Value comes from AdrListener. For a setup-object answer it is the data after
                // the direction and result octets; for a firmware-version answer it is the whole
                // data.
                Setting.DecodeValue(e.Value);
                Info.Status = TaskStatus.Success;
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is IndexOutOfRangeException || ex is ArgumentException || ex is System.IO.IOException)
            {
                _logger.Debug($"The unit's answer for {Setting.GetId()} could not be read.", ex);
                Info.Status = TaskStatus.Failed;
            }

            // Status is set in both branches before this line, so it is final by the time the
            // response counts as received.
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        private void HandleNegack(object sender, CommunicationEventArgs e)
        {
            // The flag is set before the refusal is processed as a failure, so it is already true
            // when the failure is recorded.
            OperationNotSupported = true;
            ProcessNegackAsTaskFailure(sender, e);
        }
    }
}
