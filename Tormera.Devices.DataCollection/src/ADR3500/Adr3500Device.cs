/*
 * Defines the ADR-3500 data device, which registers a factory for each supported task interface
 * and exposes the study configuration and array details held in its ADR device settings. It lazily
 * creates one sender and one listener per stream channel and caches them. Task factories get the
 * sender, listener and connection context through these caching helpers, so tasks created on one
 * connection share the same transport objects until the channel changes. Extension methods wrap
 * the get and set object tasks to read and set RTC calibration off the calling thread. A metadata
 * class ties the device type to stream-based channels.
 */
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Sabre;
using Tormera.Devices.DataCollection.Tasks;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Tormera.Devices.DataCollection.ADR3500
{
    /// <inheritdoc />
    public sealed class Adr3500Device : DataDeviceBase
    {
        private readonly log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(Adr3500Device));

        public Adr3500Device() : base(new AdrDeviceSettings(), new Tasks.NullTasks())
        {
            // Each registration is a lambda, so GetListener, GetSend and the connection context
            // are evaluated when the factory runs, not here in the constructor.
            Add<IGetTimeTask>(() => new AdrGetTimeTask(GetListener(), GetSend(), this.CurrentConnectionContext, this.TimeZone)
            {
                Info = new TaskInfo(),
            });

            Add<IPingTask>(() => new Adr3500PingTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<ISynchronizeTimeTask>(() => new ADRSynchronizeTimeTask(GetListener(), GetSend(), CurrentConnectionContext, new global::Tormera.Core.Time(), this.TimeZone));
            Add<IChangeAttributeTask>(() => new AdrSetAttributeTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<ICurrentFilesTask>(() => new AdrCurrentFilesTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IGetDeviceStatusTask>(() => new GetDeviceStatusTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IDirectoryListTask>(() => new AdrDirectoryListTask(GetListener(), GetSend(), CurrentConnectionContext,
                FileTypeFlag.AllFiles, FileAttribute.AllAttributes, FileAttribute.AllAttributes)
            );
            Add<IDeleteFileTask>(() => new AdrDeleteFileTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IDataSettingsTask>(() => new AdrDataSettingsTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IMultipleFileDownloadTask>(() => new AdrMultipleFileDownloadTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IGetConfiguration>(() => new AdrGetConfigurationTask(this, GetListener(), GetSend(), CurrentConnectionContext));
            Add<IGetBasicConfiguration>(() => new Adr3500GetBasicConfigurationTask(this, GetListener(), GetSend(), CurrentConnectionContext));

            Add<IGetFirmwareVersion>(() => new GetFirmwareVersion(GetListener(), GetSend(), CurrentConnectionContext));

            Add<IAdrGetObjectTask>(() => new AdrGetObjectTask(GetListener(), GetSend(), CurrentConnectionContext));

            Add<IAdrSetObjectTask>(() => new Adr3500SetObjectTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<ISabreScreenAndKeyboardTask>(() => new SabreScreenAndKeyboardTask(GetListener(), GetSend(), CurrentConnectionContext));
            Add<IVehicleMonitor>(() => new SabreVehicleMonitorTask(GetListener(), GetSend()));

            Add<IUploadFileTask>(() => new UploadFileTask(GetListener(), GetSend(), CurrentConnectionContext));

            DeviceSettings = new AdrDeviceSettings();
        }

        protected internal override IEnumerable<KeyValuePair<int, ArrayDetails>> ArrayDetails()
        {
            return DeviceSettings.StudyConfiguration.ArraySettings.ArrayDetails;
        }

        protected internal override ArrayDetails DetailsForArray(int index)
        {
            ADR.Setup.ArrayDetails details = null;
            // A null details collection yields null rather than an exception; otherwise index is
            // used as the key into the collection.
            if (DeviceSettings.StudyConfiguration.ArraySettings.ArrayDetails != null)
            {
                details = DeviceSettings.StudyConfiguration.ArraySettings.ArrayDetails[index];
            }

            return details;
        }

        public override Tormera.Devices.DataCollection.ADR.Setup.IAdrSetupFile StudyConfiguration
        {
            get
            {
                return DeviceSettings.StudyConfiguration;
            }
        }

        protected override void AfterConnectionOpen()
        {
            //we need to call one of these to have them setup so that they are used 
            //for the life of the connection.
            GetSend();
            // GetSend has just created or refreshed SendUsing for the open channel; it stays null
            // when the channel is not stream-based, and then no wake-up is sent.
            SendUsing?.WakeUpUnit();
        }

        /// <summary>
        /// Hides the base channel behind a stream-typed view; a non-stream channel reads as null,
        /// which makes GetSend and GetListener return null.
        /// </summary>
        private new IStreamBasedChannel Channel
        {
            get => base.Channel as IStreamBasedChannel;
            set => base.Channel = value;
        }

        internal IAdrListener Listener { get; set; }
        internal IAdrSend SendUsing { get; set; }

        private IAdrSend GetSend()
        {
            if (Channel == null)
                return null;

            // A sender bound to a previous channel is discarded so a new one is built for the
            // current channel; otherwise the cached sender is reused by every task.
            if (SendUsing != null && SendUsing.Channel != Channel)
            {
                SendUsing = null;
            }

            // A new sender takes the communication ID from the device settings at creation time
            // and gets a new three-byte message prefix; later ComId changes do not reach a sender
            // already cached.
            return SendUsing ?? (SendUsing = new AdrSend(Channel)
            {
                ComId = DeviceSettings.ComId,
                MessagePrefix = new byte[3]
            });
        }

        private IAdrListener GetListener()
        {
            if (Channel == null)
                return null;

            // Only an AdrListener whose channel differs is released; a listener of another
            // IAdrListener type set through the internal setter stays cached.
            if (Listener is AdrListener currentListener && currentListener.Channel != Channel)
            {
                _logger.Debug("Releasing cached listener.");
                Listener = null;

            }

            return Listener ?? (Listener = new AdrListener(Channel));
        }

        public AdrDeviceSettings DeviceSettings
        {
            // Reads as null if the base settings are not AdrDeviceSettings.
            get => base.DeviceSettings as AdrDeviceSettings;
            set => base.DeviceSettings = value;
        }

        public override IDeviceController GetGuiController(string guiElementName)
        {
            return ObjectFactory.TryGetInstance<DeviceControllerBase<Adr3500Device>>(guiElementName);
        }
    }

    public static class Adr3500DeviceExtensions
    {
        public static async System.Threading.Tasks.Task<CurrentRtcCalibrationDetails> StartRtcCalibration(this Adr3500Device device, bool enableLseToMco1)
        {
            // Task.Run moves the blocking Execute call onto the thread pool; the calibration
            // object is both the request and the container for the reply, so its details are read
            // after Execute returns.
            return await Task.Run(() =>
            {
                var task = device.GetTask<IAdrGetObjectTask>();
                var setting = new RtcCalibrationDetailsObject(enableLseToMco1);
                task.Setting = setting;
                task.Execute(null);

                return setting.CurrentRtcCalibrationDetails;
            });
        }

        /// <summary>
        /// Same pattern as StartRtcCalibration, but sends the calibration factor through the
        /// set-object task and returns the details held by the setting afterwards.
        /// </summary>
        public static async System.Threading.Tasks.Task<CurrentRtcCalibrationDetails> SetRtcCalibration(this Adr3500Device device, double calibrationFactor)
        {
            return await Task.Run(() =>
            {
                var task = device.GetTask<IAdrSetObjectTask>();
                var setting = new RtcCalibrationDetailsObject(calibrationFactor);
                task.Setting = setting;
                task.Execute(null);

                return setting.CurrentRtcCalibrationDetails;
            });
        }
    }

    /// <summary>
    /// Pairs Adr3500Device with IStreamBasedChannel under the name "ADR 3500".
    /// </summary>
    public class Adr3500DeviceTypeMetadata : GenericDeviceMetadata<Adr3500Device, IStreamBasedChannel>
    {
        public Adr3500DeviceTypeMetadata() : base("ADR 3500")
        {
        }
    }
}
