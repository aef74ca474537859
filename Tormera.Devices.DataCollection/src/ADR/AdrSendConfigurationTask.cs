/*
 * Writes a configuration to the unit: every block of the setup file (Settings, or else the
 * device's study configuration). An ADR unit takes a configuration at once, so
 * ActivateAfterSending makes no difference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrSendConfigurationTask : AdrConfigurationTaskBase, ISendConfiguration
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrSendConfigurationTask));

        public AdrSendConfigurationTask(IDevice device, IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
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
            var blocks = (setupFile as IEnumerable<SetupFileBaseIdentifier>)?.ToList() ?? new List<SetupFileBaseIdentifier>();
            if (WriteBlocks(setupFile, blocks, commandParameters))
            {
                Info.Status = TaskStatus.Completed;
                Info.StatusText = string.Empty;
            }

            Info.Done = true;
        }
    }
}
