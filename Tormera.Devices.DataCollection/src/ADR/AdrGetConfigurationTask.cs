/*
 * Reads the unit's whole configuration: every block of the setup file the unit holds becomes the
 * device's study configuration.
 */
using System;
using System.Linq;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Unlike AdrGetBasicConfigurationTask, it asks for every setup block identifier and replaces
    /// the whole configuration with what the unit returns.
    /// </summary>
    public class AdrGetConfigurationTask : AdrConfigurationTaskBase, IGetConfiguration
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrGetConfigurationTask));

        public AdrGetConfigurationTask(IDevice device, IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(device, listener, sendUsing, context)
        {
        }

        /// <summary>
        /// Null when the device has no settings.
        /// </summary>
        public object Settings => DeviceSettings?.StudyConfiguration;

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            Info.Status = TaskStatus.Active;
            // Every member of SetupFileBaseIdentifier is asked for, so a new member is read as
            // well.
            var records = ReadBlocks(Enum.GetValues<SetupFileBaseIdentifier>().ToList(), commandParameters);
            if (records == null)
            {
                return;
            }

            // The previous configuration object is replaced, not updated, so any references to it
            // no longer reflect the device.
            DeviceSettings.StudyConfiguration = ADRSetupFile.FromByteArray(records);
            Info.Status = TaskStatus.Completed;
            Info.StatusText = string.Empty;
            Info.Done = true;
        }
    }
}
