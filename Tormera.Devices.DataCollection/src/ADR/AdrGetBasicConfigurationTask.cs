/*
 * Reads the unit's basic configuration: the blocks that name the site and the station (the
 * device's group and id) and describe its sensor arrays, into the device's study configuration.
 */
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Unlike AdrGetConfigurationTask, it reads only the blocks in BasicBlocks and merges them into
    /// the existing study configuration instead of replacing it.
    /// </summary>
    public class AdrGetBasicConfigurationTask : AdrConfigurationTaskBase, IGetBasicConfiguration
    {
        /// <summary>
        /// The two blocks read; internal, so other ADR code can use the same list.
        /// </summary>
        internal static readonly SetupFileBaseIdentifier[] BasicBlocks = { SetupFileBaseIdentifier.SiteDetails, SetupFileBaseIdentifier.ArraySettings };

        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrGetBasicConfigurationTask));

        public AdrGetBasicConfigurationTask(IDevice device, IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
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
            // A null result ends the task at once: the configuration is left as it was and Done is
            // not set. Otherwise the records are read into the current configuration, so other
            // blocks keep their values.
            var records = ReadBlocks(BasicBlocks, commandParameters);
            if (records == null)
            {
                return;
            }

            ((IAdrObjectBlock)DeviceSettings.StudyConfiguration).Read(records, records.Length);
            Info.Status = TaskStatus.Completed;
            Info.StatusText = string.Empty;
            Info.Done = true;
        }
    }
}
