/*
 * Assembles a Sabre data device out of ADR protocol tasks and keeps one sender and one listener
 * per open stream channel. The constructor registers a factory for each task interface. Each
 * factory asks GetListener and GetSend for the current channel's cached objects. Those two methods
 * rebuild their cache whenever the channel they hold differs from the device's current one.
 * AfterConnectionOpen uses the same sender to wake the unit, and the array and study-configuration
 * members read from the AdrDeviceSettings held by the base class.
 */
using System;
using System.Collections.Generic;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.Sabre
{
    public sealed class SabreDevice : DataDeviceBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof (SabreDevice));

        /// <summary>
        /// Each Add registers a lambda rather than a task, so GetListener and GetSend run when a
        /// task is created. A task made after the channel changes is bound to the new channel, and
        /// a task made with no stream channel receives null for both.
        /// </summary>
        public SabreDevice()
            : base(new AdrDeviceSettings(), new NullTasks())
        {
            Add<IGetTimeTask>(() => new AdrGetTimeTask(GetListener(), GetSend(), CurrentConnectionContext, TimeZone) {Info = new TaskInfo()});
            Add<IPingTask>(() => new SabrePingTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<ISynchronizeTimeTask>(() => new ADRSynchronizeTimeTask(GetListener(), GetSend(), CurrentConnectionContext,new Time(),TimeZone));
            Add<IChangeAttributeTask>(() => new AdrSetAttributeTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<ICurrentFilesTask>(() => new AdrCurrentFilesTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IGetDeviceStatusTask>(() => new GetDeviceStatusTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IDirectoryListTask>(() => new AdrDirectoryListTask(GetListener(), GetSend(), CurrentConnectionContext, FileTypeFlag.AllFiles, FileAttribute.AllAttributes, FileAttribute.AllAttributes));
            Add<IDeleteFileTask>(() => new AdrDeleteFileTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IDataSettingsTask>(() => new AdrDataSettingsTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IMultipleFileDownloadTask>(() => new AdrMultipleFileDownloadTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IGetConfiguration>(() => new AdrGetConfigurationTask(this, GetListener(), GetSend(), CurrentConnectionContext));
            Add<IGetBasicConfiguration>(() => new AdrGetBasicConfigurationTask(this, GetListener(), GetSend(), CurrentConnectionContext));
            Add<IGetFirmwareVersion>(() => new GetFirmwareVersion(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IAdrGetObjectTask>(() => new AdrGetObjectTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IAdrSetObjectTask>(() => new AdrSetObjectTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<ISabreScreenAndKeyboardTask>(() => new SabreScreenAndKeyboardTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IVehicleMonitor>(() => new SabreVehicleMonitorTask(GetListener(), GetSend()));
            Add<IUploadFileTask>(() => new UploadFileTask(GetListener(), GetSend(), CurrentConnectionContext));
            DeviceSettings = new AdrDeviceSettings();
        }

        /// <summary>
        /// Hands back the study configuration's array details as stored, with no copy and no null
        /// check.
        /// </summary>
        protected internal override IEnumerable<KeyValuePair<int, ArrayDetails>> ArrayDetails()
        {
            return DeviceSettings.StudyConfiguration.ArraySettings.ArrayDetails;
        }

        protected internal override ArrayDetails DetailsForArray(int index)
        {
            ArrayDetails retVal = null;

            // With no array details configured the result is null rather than an exception.
            if (DeviceSettings.StudyConfiguration.ArraySettings.ArrayDetails != null)
            {
                // The cast requires the stored collection to be a SetupObjectTable, and the index
                // goes through that table's indexer.
                retVal = ((SetupObjectTable<ArrayDetails>)DeviceSettings.StudyConfiguration.ArraySettings.ArrayDetails)[index];
            }
            return retVal;
        }

        public override IAdrSetupFile StudyConfiguration
        {
            get
            {
                return DeviceSettings.StudyConfiguration;
            }
        }

        /// <summary>
        /// GetSend runs first so that SendUsing is built for the channel that has just opened
        /// before WakeUpUnit uses it. When the channel is not stream-based GetSend returns null,
        /// and the null-conditional call skips the wake-up.
        /// </summary>
        protected override void AfterConnectionOpen()
        {
            GetSend();
            SendUsing?.WakeUpUnit();
       }

        /// <summary>
        /// Hides the base Channel; the as-cast yields null for a channel that is not stream-based,
        /// which GetSend and GetListener treat as having no channel.
        /// </summary>
        IStreamBasedChannel Channel
        {
            get { return base.Channel as IStreamBasedChannel; }
            set { base.Channel = value; }
        }

        internal IAdrListener Listener { get; set; }
        internal IAdrSend SendUsing { get; set; }

        /// <summary>
        /// Reuses the cached sender while it points at the current channel and builds a new one
        /// otherwise. ComId is read only when a sender is built, so a later change to
        /// DeviceSettings.ComId reaches the unit only once the channel changes.
        /// </summary>
        IAdrSend GetSend()
        {
            if (Channel == null)
            {
                return null;
            }

            if (SendUsing != null &&  !ReferenceEquals(SendUsing.Channel, Channel))
            {
                SendUsing = null;
            }

            var sendObject = SendUsing ?? (SendUsing = new AdrSend(Channel)
                {
                    ComId = DeviceSettings.ComId,
                    MessagePrefix = new byte[3]
                });

            return sendObject;
        }

        IAdrListener GetListener()
        {
            if (Channel == null)
            {
                return null;
            }

            // Only a cached AdrListener is checked against the channel; any other IAdrListener
            // stored in Listener is returned unchanged.
            var listener = Listener as AdrListener;
            if (listener != null && !ReferenceEquals(listener.Channel, Channel))
            {
                _logger.Debug("Releasing cached listener.");
                Listener = null;
            }

            return Listener ?? (Listener = new AdrListener(Channel));
        }
       
        /// <summary>
        /// Reads as null whenever the base holds settings of another type.
        /// </summary>
        public new AdrDeviceSettings DeviceSettings
        {
            get { return base.DeviceSettings as AdrDeviceSettings; }
            set {  base.DeviceSettings = value; }
        }

        /// <summary>
        /// Looks up the GUI controller registered under guiElementName for this device type and
        /// returns whatever the factory gives.
        /// </summary>
        public override IDeviceController GetGuiController(string guiElementName)
        {
            IDeviceController controller = ObjectFactory.TryGetInstance<DeviceControllerBase<SabreDevice>>(guiElementName);

            return controller;
        }
    }
}
