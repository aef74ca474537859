/*
 * Defines the ADR device. Its constructor registers one factory per task interface, and each
 * factory builds an ADR task over the current listener, sender and connection context. The
 * listener and sender are cached across connections and are rebuilt by GetListener and GetSend
 * when the channel changes. DecorateNewTask copies retries and timeout from RS232 channel settings
 * onto each new ADR task. Settings, array details and the study configuration come from
 * AdrDeviceSettings.
 */
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using System.Collections.Generic;

namespace Tormera.Devices.DataCollection.ADR
{
    public sealed class AdrDevice : DataDeviceBase
    {
        #region Constructors

        /// <summary>
        /// Each factory is a lambda, so GetListener, GetSend and CurrentConnectionContext are read
        /// when a task is built, not at registration. With no stream channel, both helpers return
        /// null.
        /// </summary>
        public AdrDevice ()
            : base (new AdrDeviceSettings (), new NullTasks ())
        {
            // Add the actual methods
            Add<IGetTimeTask> (() => new AdrGetTimeTask (GetListener (), GetSend (), CurrentConnectionContext, TimeZone));
            Add<IPingTask> (() => new AdrPingTask (GetListener (), GetSend (), CurrentConnectionContext));
            Add<ISynchronizeTimeTask> (() => new ADRSynchronizeTimeTask (GetListener (), GetSend (), CurrentConnectionContext, new Time (), TimeZone));
            Add<ICloseConnectionTask> (() => new AdrCloseConnectionTask (GetListener (), GetSend ()));
            Add<ICloseFileTask> (() => new AdrCloseFileTask (GetListener (), GetSend (), CurrentConnectionContext));
            Add<IChangeAttributeTask> (() => new AdrSetAttributeTask (GetListener (), GetSend (), CurrentConnectionContext));
            Add<ICurrentFilesTask> (() => new AdrCurrentFilesTask (GetListener (), GetSend (), CurrentConnectionContext));
            // Registered as a method, so the support flag is read each time the factory runs.
            Add<IGetDeviceStatusTask> (GetDeviceStatusTaskIfSupported);
            Add<IDirectoryListTask> (() => new AdrDirectoryListTask (GetListener (), GetSend (), CurrentConnectionContext, FileTypeFlag.AllFiles, FileAttribute.AllAttributes, FileAttribute.AllAttributes));
            Add<IMultipleFileDownloadTask> (() => new AdrMultipleFileDownloadTask (GetListener (), GetSend (), CurrentConnectionContext));
            Add<IDataSettingsTask> (() => new AdrDataSettingsTask (GetListener (), GetSend (), CurrentConnectionContext));
            Add<IScreenAndKeyboardTask> (() => new AdrScreenAndKeyboardTask (GetListener (), GetSend (), CurrentConnectionContext));
            // Configuration tasks also receive the device itself, unlike most other tasks.
            Add<IGetConfiguration> (() => new AdrGetConfigurationTask (this, GetListener (), GetSend (), CurrentConnectionContext));
            Add<IGetBasicConfiguration> (() => new AdrGetBasicConfigurationTask (this, GetListener (), GetSend (), CurrentConnectionContext));
            Add<IGetFirmwareVersion> (() => new GetFirmwareVersion (GetListener (), GetSend (), CurrentConnectionContext));
            Add<IAdrGetObjectTask> (() => new AdrGetObjectTask (GetListener (), GetSend (), CurrentConnectionContext));
            Add<ISendConfiguration> (() => new AdrSendConfigurationTask (this, GetListener (), GetSend (), CurrentConnectionContext));
            Add<ISendBasicConfiguration> (() => new AdrSendBasicConfigurationTask (this, GetListener (), GetSend (), CurrentConnectionContext));
            Add<IAdrSetObjectTask> (() => new AdrSetObjectTask (GetListener (), GetSend (), CurrentConnectionContext));
            Add<IDeleteFileTask> (() => new AdrDeleteFileTask (GetListener (), GetSend (), CurrentConnectionContext));
            // The vehicle monitor filters are read from the study configuration when the task is
            // built.
            Add<IVehicleMonitor> (() => new AdrVehicleMonitorTask (GetListener (), GetSend (), CurrentConnectionContext, DeviceSettings.StudyConfiguration.RecorderData.VehicleMonitorFilters));
            Add<IUploadFileTask> (() => new UploadFileTask (GetListener (), GetSend (), CurrentConnectionContext));

            // Starts as an empty list, not null.
            BoardDetails = new List<SensorBoard> ();
        }

        #endregion

        #region Commands

        /// <summary>
        /// While this is false, the IGetDeviceStatusTask factory yields a NullGetDeviceStatusTask
        /// instead of a GetDeviceStatusTask.
        /// </summary>
        private bool _getDeviceStatusIsSupported = false;

        private IGetDeviceStatusTask GetDeviceStatusTaskIfSupported ()
        {
            if (_getDeviceStatusIsSupported)
            {
                return new GetDeviceStatusTask (GetListener (), GetSend (), CurrentConnectionContext);
            }
            else
                return new NullGetDeviceStatusTask ();
        }

        private IAdrSend GetSend ()
        {
            // No stream channel means no sender, and the task factories then pass null to the task
            // constructors.
            if (Channel is null) return null;

            // Make sure the sender is using the correct channel. We have
            // to do this because this object persists between connections

            if (SendUsing is object && SendUsing.Channel != Channel)
            {
                SendUsing = null;
            }

            // ComId is copied only when a sender is created; a sender reused on the same channel
            // keeps the ComId it was built with.
            return SendUsing ?? (SendUsing = new AdrSend (Channel) { ComId = DeviceSettings.ComId } );
        }

        private readonly ILog _logger = LogManager.GetLogger (typeof (AdrDevice));

        private IAdrListener GetListener ()
        {
            if (Channel is null) return null;
            // Make sure the listener is using the correct channel. We have
            // to do this because this object persists between connections
            if (Listener is AdrListener _listener && _listener.Channel != Channel)
            {
                // Reached only when the cached listener is an AdrListener bound to another
                // channel; any other IAdrListener kept in Listener is never released here.
                _logger.Debug ("Releasing cached listener.");
                Listener = null;
            }

            return Listener ?? ( Listener = new AdrListener (Channel) );
        }

        #endregion

        #region Properties

        public AdrDeviceSettings DeviceSettings
        {
            get { return base.DeviceSettings as AdrDeviceSettings; }
            set { base.DeviceSettings = value; }
        }

        /// <summary>
        /// The as cast yields null for a base channel that is not stream based, which GetSend,
        /// GetListener and DecorateNewTask treat as having no channel.
        /// </summary>
        private IStreamBasedChannel Channel
        {
            get { return base.Channel as IStreamBasedChannel; }
            set { base.Channel = value; }
        }

        internal IAdrListener Listener { get; set; }

        internal IAdrSend SendUsing { get; set; }

        public IList<SensorBoard> BoardDetails { get; set; }

        #endregion

        #region GUI
        // disable code analysis warnings because the ADR device has not had its design reviewed.
        // the issues need to be addressed in future releases.
        [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override IDeviceController GetGuiController (string guiElementName)
        {
            // Looks up a controller registered under the element name; TryGetInstance returns null
            // when none is registered.
            return ObjectFactory.TryGetInstance<DeviceControllerBase<AdrDevice>> (guiElementName); 
        }

        #endregion

        #region Interface IDevice Members

        // disable code analysis warning because the ADR device has not had its design reviewed.
        // the issues need to be addressed in future releases.
        [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        protected internal override IEnumerable<KeyValuePair<int, ArrayDetails>> ArrayDetails ()
        {
            return DeviceSettings.StudyConfiguration.ArraySettings.ArrayDetails;
        }

        // disable code analysis warning because the ADR device has not had its design reviewed.
        // the issues need to be addressed in future releases.
        [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        protected internal override ArrayDetails DetailsForArray (int index)
        {
            ArrayDetails _retValue = null;
            // With no array table the result is null rather than an exception; otherwise the table
            // is cast to SetupObjectTable<ArrayDetails> and indexed by the given index.
            if (DeviceSettings.StudyConfiguration.ArraySettings.ArrayDetails is object)
            {
                _retValue = ((SetupObjectTable<ArrayDetails>)DeviceSettings.StudyConfiguration.ArraySettings.ArrayDetails) [index];
            }
            return _retValue;
        }

        public override IAdrSetupFile StudyConfiguration => DeviceSettings.StudyConfiguration;

        #endregion

        protected override void DecorateNewTask (ITormeraCommand task)
        {
            // Only tasks on an RS232 channel are changed; other channels and non-ADR tasks keep
            // the retry and timeout values they were built with.
            if (Channel is null) return;

            if (Channel.Settings is not RS232ChannelSettings _settings) return;

            if (task is not AdrTaskBase _adrTask) return;

            // In AdrDataSettingsTask, for example, MessageRetries of 2 allows three sends per
            // request.
            _adrTask.MessageRetries = _settings.MessageRetries;
            _adrTask.MessageTimeout = (int)_settings.MessageTimeout;
        }
    }
}
