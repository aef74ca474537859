/*
 * Asks the unit for its firmware version ('n'); the text it answers is FirmwareVersion.
 */
using System.Text;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    public class GetFirmwareVersion : AdrTaskBase, IGetFirmwareVersion
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(GetFirmwareVersion));

        public GetFirmwareVersion(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
            Info.Name = Resource.GetFirmwareVersion;
        }

        public string FirmwareVersion { get; private set; }

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            Info.Status = TaskStatus.Active;
            // Handlers are attached before the first send so the reply cannot arrive unhandled,
            // and the finally block detaches them even when SendMessageWithRetries throws.
            Listener.OnSetupObjectData += HandleVersion;
            Listener.OnNegack += ProcessNegackAsTaskFailure;
            // Paired with RemoveMessageHandling in the finally block below.
            RetryBadMessagesOfType(AdrCommandLetterConstants.FIRMWARE_VERSION);
            try
            {
                SendMessageWithRetries();
            }
            finally
            {
                RemoveMessageHandling();
                Listener.OnNegack -= ProcessNegackAsTaskFailure;
                Listener.OnSetupObjectData -= HandleVersion;
            }

            // Reached only when no exception was thrown. Info.Status stays whatever the handlers
            // set: Completed after a reply, or the failure that a negative acknowledgement
            // produces.
            Info.Done = true;
        }

        protected override void PerformSend()
        {
            Send.GetFirmwareVersion();
        }

        private void HandleVersion(object sender, EventArgs<byte[]> e)
        {
            // The reply is read as ASCII, its trailing NUL bytes are dropped and then surrounding
            // whitespace; for example "1.2 \0\0" becomes "1.2".
            FirmwareVersion = Encoding.ASCII.GetString(e.Value).TrimEnd('\0').Trim();
            Info.Status = TaskStatus.Completed;
            // Marks that the reply has arrived, the state that SendMessageWithRetries works with.
            InternalTaskState = ADRTaskState.ResponseReceived;
        }
    }
}
