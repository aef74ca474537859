/*
 * A counting site: its stored device details (DeviceDetail), location, station type and speed
 * limit, kept in the table Site (see SiteMap). The full device is made on first use from the
 * details' device type and settings (a NullDevice when the type is not registered), and is given
 * the stored identity, channel id and connection parameters; ReleaseFullDevice drops it so that
 * the next use makes it afresh. UpdateDeviceDetail applies a change to the latest stored details
 * and stores them.
 */
using System;
using DorriVia;
using log4net;
using Tormera.Common;
using Tormera.Communications.DataModel;

namespace Tormera.Communications
{
    public class Site : ISite
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(Site));
        private ILocalDataManager _localDataManager;
        private IDevice _device;

        public Site() : this(null, null)
        {
        }

        public Site(ILocalDataManager localDataManager, IDataPersistence persistence)
        {
            _localDataManager = localDataManager;
            Persistence = persistence;
        }

        public int Id { get; set; }

        public DeviceDetail DeviceDetail { get; set; }

        public ILocation Location { get; set; }

        public StationType SiteType { get; set; }

        public int? SpeedLimit { get; set; }

        /// <summary>
        /// Where UpdateDeviceDetail stores the details; sites read by the SiteRepository get its own.
        /// </summary>
        public IDataPersistence Persistence { get; set; }

        public ILocalDataManager LocalDataManager => _localDataManager ??= new LocalDataManager(this);

        public IDevice Device
        {
            get => _device ??= CreateDevice();
            set => _device = value;
        }

        public bool HasFullDevice => _device != null;

        public void ReleaseFullDevice()
        {
            _device = null;
        }

        public event EventHandler DetailRequerySuggested;

        public void UpdateDeviceDetail(Action<DeviceDetail> updateAction)
        {
            if (Persistence != null && DeviceDetail?.Id > 0)
            {
                // Start from the stored details, so that a change made elsewhere since they were
                // read is kept.
                Persistence.Evict(DeviceDetail);
                DeviceDetail = Persistence.RetrieveSingleItemById<DeviceDetail>(DeviceDetail.Id) ?? DeviceDetail;
            }

            updateAction(DeviceDetail);

            if (Persistence != null && !Persistence.Store(DeviceDetail))
            {
                _logger.WarnFormat("Unable to store the details of site {0}.", DeviceDetail.Name);
            }

            DetailRequerySuggested?.Invoke(this, EventArgs.Empty);
        }

        private IDevice CreateDevice()
        {
            var detail = DeviceDetail ?? new DeviceDetail();
            var deviceTypes = ObjectFactory.TryGetInstance<AvailableDeviceTypes>();

            IDevice device;
            if (deviceTypes != null && detail.Type != null && deviceTypes.ContainsKey(detail.Type))
            {
                device = deviceTypes.CreateDevice(detail.Type, detail.Id, detail.SettingsAsString);
            }
            else
            {
                _logger.DebugFormat("No device type {0} is registered; site {1} has a null device.", detail.Type, detail.Name);
                device = new NullDevice { DeviceIndex = detail.Id, SettingsAsString = detail.SettingsAsString };
            }

            device.Name = detail.Name;
            device.Description = detail.Description;
            device.LastConnected = detail.LastConnected;
            device.ChannelId = detail.ChannelId;
            device.ChannelIdV2 = detail.ChannelIdV2;
            device.ConnectionParameters = detail.ConnectionParameters;
            if (device.DeviceSettings != null)
            {
                device.DeviceSettings.ConnectionParameters = detail.ConnectionParameters;
            }

            return device;
        }

        public override string ToString()
        {
            return DeviceDetail?.Name ?? base.ToString();
        }
    }
}
