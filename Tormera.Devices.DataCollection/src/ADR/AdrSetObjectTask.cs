/*
 * Writes a setup object to the unit: sends the object encoded and reports the outcome in Result.
 * A unit that refuses the request (negative acknowledgement) does not support the object, and the
 * task fails.
 */
using System;
using log4net;
using Tormera.Common;
using Tormera.Communications;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Sends Setting's encoded value once, with retries, and turns the unit's reply into Result and
    /// Info.Status. The reply can come as a plain status, as object data decoded back into Setting,
    /// or as a refusal. Each of the three handlers ends the wait by moving InternalTaskState. When
    /// the task runs as a step of another task, it leaves Info.Done unset.
    /// </summary>
    public class AdrSetObjectTask : AdrTaskBase, IAdrSetObjectTask
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrSetObjectTask));

        public AdrSetObjectTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
        }

        public IAdrObject Setting { get; set; }

        /// <summary>
        /// This is reset at every run, so it stays NotAttempted if no reply arrives.
        /// </summary>
        public SetObjectResult Result { get; private set; } = SetObjectResult.NotAttempted;

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            if (Setting == null)
            {
                throw new InvalidOperationException("The setup object to write must be set before the task runs.");
            }

            Result = SetObjectResult.NotAttempted;
            Info.Status = TaskStatus.Active;
            Listener.OnSetSetupObjectResponse += HandleSetResponse;
            Listener.OnSetupObjectData += HandleObjectData;
            Listener.OnNegack += HandleNegack;
            // A bad SETUP_OBJECT message is treated as no answer, and the request goes again.
            RetryBadMessagesOfType(AdrCommandLetterConstants.SETUP_OBJECT);
            try
            {
                SendMessageWithRetries();
            }
            finally
            {
                RemoveMessageHandling();
                Listener.OnNegack -= HandleNegack;
                Listener.OnSetupObjectData -= HandleObjectData;
                Listener.OnSetSetupObjectResponse -= HandleSetResponse;
            }

            // Under a parent such as AdrSetThenGetObject, which shares this Info, Done stays unset
            // so the parent's next step can still report.
            if (ParentProtocolTask == null)
            {
                Info.Done = true;
            }
        }

        protected override void PerformSend()
        {
            Send.SendSetupObject(Setting.GetEncodedValue(), SetupObjectDirection.Set);
        }

        private void HandleSetResponse(object sender, AdrSetObjectStatusEventArgs e)
        {
            Result = e.Success ? SetObjectResult.Succeeded : SetObjectResult.Failed;
            // Success is TaskStatus.Success, which is the status AdrSetThenGetObject checks before
            // reading the object back.
            Info.Status = e.Success ? TaskStatus.Success : TaskStatus.Failed;
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        private void HandleObjectData(object sender, EventArgs<byte[]> e)
        {
            try
            {
                Setting.DecodeValue(e.Value);
                Result = SetObjectResult.SucceededWithData;
                Info.Status = TaskStatus.Success;
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is IndexOutOfRangeException || ex is ArgumentException)
            {
                _logger.Debug($"The unit's answer for {Setting.GetId()} could not be read.", ex);
                Result = SetObjectResult.Failed;
                Info.Status = TaskStatus.Failed;
            }

            // This is set whether or not decoding worked, so the wait ends either way.
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        private void HandleNegack(object sender, CommunicationEventArgs e)
        {
            // Result is set before the base handler moves the state, because that state change
            // ends the wait.
            Result = SetObjectResult.NotSupported;
            ProcessNegackAsTaskFailure(sender, e);
        }
    }
}
