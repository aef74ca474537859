/*
 * The ADR 6000 (ADRmini): a counter with its own web server, reached over HTTP with digest
 * authentication at the host its settings name (DeviceName), through a permanent network
 * connection. Its tasks: ping, firmware version, get time and set clock, directory listing,
 * download, and get / send the configuration package. The study configuration is the setup file
 * inside its configuration package.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.ADR6000
{
    public sealed class Adr6000Device : DataDeviceBase
    {
        private HttpClientWrapper _transfer;

        public Adr6000Device() : base(new Adr6000DeviceSettings(), new CommandFactory())
        {
            Add<IPingTask>(() => new Adr6000PingTask(GetTransfer(), CurrentConnectionContext));
            Add<IGetFirmwareVersion>(() => new Adr6000GetFirmwareVersionTask(GetTransfer(), CurrentConnectionContext));
            Add<IGetTimeTask>(() => new ADR6000GetTimeTask(GetTransfer(), CurrentConnectionContext));
            Add<ISynchronizeTimeTask>(() => new Adr6000SynchronizeTimeTask(new Time(), GetTransfer()));
            Add<IDirectoryListTask>(() => new Adr6000DirectoryListTask(this, GetTransfer(), CurrentConnectionContext));
            Add<IMultipleFileDownloadTask>(() => new Adr6000MultipleFileDownloadTask(this, GetTransfer()) { Info = new TaskInfo() });
            Add<IGetConfiguration>(() => new Adr6000GetConfigurationTask(this, GetTransfer()));
            Add<ISendConfiguration>(() => new ADR6000SendConfigurationTask(GetTransfer()) { Info = new TaskInfo() });
        }

        public new Adr6000DeviceSettings DeviceSettings
        {
            get => base.DeviceSettings as Adr6000DeviceSettings;
            set => base.DeviceSettings = value;
        }

        /// <summary>
        /// Files changed before this time (UTC) have been collected already.
        /// </summary>
        public DateTime CollectFilesSince
        {
            get => DeviceSettings.CollectFilesSince;
            set => DeviceSettings.CollectFilesSince = value;
        }

        public override IAdrSetupFile StudyConfiguration => DeviceSettings.ConfigurationPackage.StudyConfiguration;

        public override IDeviceController GetGuiController(string guiElementName)
        {
            return ObjectFactory.TryGetInstance<DeviceControllerBase<Adr6000Device>>(guiElementName);
        }

        protected internal override IEnumerable<KeyValuePair<int, ArrayDetails>> ArrayDetails()
        {
            var arrays = StudyConfiguration.ArraySettings?.ArrayDetails;
            if (arrays == null)
            {
                return Enumerable.Empty<KeyValuePair<int, ArrayDetails>>();
            }

            return arrays.Keys.OrderBy(k => k).Select(k => new KeyValuePair<int, ArrayDetails>(k, arrays[k])).ToList();
        }

        protected internal override ArrayDetails DetailsForArray(int index)
        {
            var arrays = StudyConfiguration.ArraySettings?.ArrayDetails;
            return arrays != null ? arrays[index] : null;
        }

        /// <summary>
        /// The HTTP client of the device's web server, kept in step with the settings; null when the
        /// device is not on a network connection.
        /// </summary>
        private INewHttpTransfer GetTransfer()
        {
            if (Channel is not PermanentNetworkConnection)
            {
                return null;
            }

            _transfer ??= new HttpClientWrapper();
            var baseAddress = BaseAddressOf(DeviceSettings.DeviceName);
            if (_transfer.BaseAddress != baseAddress)
            {
                _transfer.BaseAddress = baseAddress;
            }

            if (_transfer.User != DeviceSettings.User)
            {
                _transfer.User = DeviceSettings.User;
            }

            if (!ReferenceEquals(_transfer.Password, DeviceSettings.SecurePassword))
            {
                _transfer.Password = DeviceSettings.SecurePassword;
            }

            return _transfer;
        }

        private static string BaseAddressOf(string deviceName)
        {
            var host = (deviceName ?? string.Empty).Trim().TrimEnd('/');
            return host.Contains("://", StringComparison.Ordinal) ? host + "/" : "http://" + host + "/";
        }
    }

    public class Adr6000DeviceTypeMetadata : GenericDeviceMetadata<Adr6000Device, PermanentNetworkConnection>
    {
        public Adr6000DeviceTypeMetadata() : base("ADR 6000")
        {
        }
    }
}
