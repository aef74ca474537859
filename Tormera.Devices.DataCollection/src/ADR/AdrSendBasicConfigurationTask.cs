/*
 * Writes the basic configuration to the unit: the blocks of the site and station names and of the
 * sensor arrays, from Settings or else the device's study configuration. An ADR unit takes a
 * configuration at once, so ActivateAfterSending makes no difference.
 */
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrSendBasicConfigurationTask : AdrConfigurationTaskBase, ISendBasicConfiguration
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrSendBasicConfigurationTask));

        public AdrSendBasicConfigurationTask(IDevice device, IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(device, listener, sendUsing, context)
        {
        }

        public object Settings { get; set; }

        public bool ActivateAfterSending { get; set; }

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            Info.Status = TaskStatus.Active;
            var setupFile = Settings as IAdrSetupFile ?? DeviceSettings.StudyConfiguration;
            if (WriteBlocks(setupFile, AdrGetBasicConfigurationTask.BasicBlocks, commandParameters))
            {
                Info.Status = TaskStatus.Completed;
                Info.StatusText = string.Empty;
            }

            Info.Done = true;
        }
    }
}
