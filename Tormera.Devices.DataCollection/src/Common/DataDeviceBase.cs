/*
 * Base of the data collection devices: identity and settings (kept as the XML of SettingsAsString),
 * the channel (looked up by its id when the device is opened without one) and the connection
 * opened over it, and the tasks the device offers. A device type registers its tasks with Add in
 * its constructor; GetTask makes a new one each time (null when the device has none for that
 * interface), after DecorateNewTask has adjusted it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.Common
{
    public abstract class DataDeviceBase : IDevice
    {
        private readonly CommandFactory _commands;
        private IChannel _channel;
        private Lazy<string> _firmwareVersion;
        private Lazy<HardwareMonitor> _hardwareState;
        private Lazy<List<LoopBoardStatus>> _loopBoardStatus;

        protected DataDeviceBase(IDeviceSettings deviceSettings, CommandFactory commands)
        {
            DeviceSettings = deviceSettings;
            _commands = commands ?? new CommandFactory();
            ForgetConnectionReads();
        }

        public int DeviceIndex { get; set; }

        public IDeviceSettings DeviceSettings { get; protected set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string SettingsAsString
        {
            get
            {
                if (DeviceSettings == null)
                {
                    return string.Empty;
                }

                var document = new XmlDocument();
                return DeviceSettings.ToXmlElement(document).OuterXml;
            }
            set
            {
                if (DeviceSettings == null || string.IsNullOrWhiteSpace(value))
                {
                    return;
                }

                var document = new XmlDocument();
                document.LoadXml(value);
                DeviceSettings.FromXmlElement(document.DocumentElement);
            }
        }

        /// <summary>
        /// When the device was last connected (UTC); never, until it is.
        /// </summary>
        public DateTime LastConnected { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

        public IChannel Channel
        {
            get => _channel;
            set
            {
                if (_channel != null)
                {
                    _channel.ConnectionStateChanged -= ForwardConnectionStateChanged;
                }

                _channel = value;
                if (_channel != null)
                {
                    _channel.ConnectionStateChanged += ForwardConnectionStateChanged;
                }
            }
        }

        [Obsolete("Use ChannelIdV2 instead. This property is only here for backwards compatibility.")]
        public string ChannelId { get; set; }

        public int ChannelIdV2 { get; set; }

        // The device's connection parameters are those of its settings, which the site screens read.
        public string ConnectionParameters
        {
            get => DeviceSettings.ConnectionParameters;
            set => DeviceSettings.ConnectionParameters = value;
        }

        public TimeZoneInfo TimeZone { get; set; } = TimeZoneInfo.Local;

        public abstract IAdrSetupFile StudyConfiguration { get; }

        public CommunicationsConnectionContext CurrentConnectionContext { get; private set; }

        public ChannelState ConnectionState => Channel?.ConnectionState ?? ChannelState.Closed;

        public event EventHandler<EventArgs<ChannelState>> ConnectionStateChanged;

        /// <summary>
        /// The firmware version the unit reports (its firmware-version task), read once per
        /// connection and kept once it is closed; null when the unit gives none.
        /// </summary>
        public string FirmwareVersionString => CurrentConnectionContext == null && !_firmwareVersion.IsValueCreated ? null : _firmwareVersion.Value;

        /// <summary>
        /// The unit's hardware monitor record, read once per connection; null when the unit gives none.
        /// </summary>
        public HardwareMonitor HardwareState => _hardwareState.Value;

        /// <summary>
        /// The state of the unit's loop boards, read once per connection; null when the unit gives none.
        /// </summary>
        public List<LoopBoardStatus> LoopBoardStatus => _loopBoardStatus.Value;

        /// <summary>
        /// The unit's recording state as it reports it now; Unknown when it has no such task.
        /// </summary>
        public DeviceStatus DeviceStatus
        {
            get
            {
                var task = GetTask<IGetDeviceStatusTask>();
                if (task == null)
                {
                    return DeviceStatus.Unknown;
                }

                task.Execute(null);
                return task.DeviceStatus;
            }
        }

        /// <summary>
        /// The battery voltage of the unit's hardware monitor; 0 when it gives none.
        /// </summary>
        public double BatteryVoltage => HardwareState?.BatteryVoltage ?? 0;

        /// <summary>
        /// The fault details of each active sensor array of the study configuration that the unit
        /// reports (asked by array index from 0, as the basic configuration reads them).
        /// </summary>
        public List<SensorArrayFaultDetails> ArrayAndFaultDetails =>
            Enumerable.Range(0, StudyConfiguration?.ArraySettings?.ActiveArrayCount ?? 0)
                .Select(this.GetSensorFaultDetailsForArray)
                .Where(details => details != null)
                .ToList();

        public T GetTask<T>() where T : class
        {
            var task = _commands.Create<T>();
            if (task is ITormeraCommand command)
            {
                DecorateNewTask(command);
            }

            return task;
        }

        public virtual IDeviceController GetGuiController(string guiElementName)
        {
            return null;
        }

        public bool Open(CommunicationsConnectionContext context)
        {
            CurrentConnectionContext = context ?? new CommunicationsConnectionContext();
            if (Channel == null)
            {
                // A device made from its stored details carries only its channel's id; the channel
                // is looked up by it (through a connection helper, dropped again at once).
                DeviceConnectionHelper.GetHelperFor(this).SetChannel();
                DeviceConnectionHelper.RemoveCachedHelperFor(this);
            }

            if (Channel == null || !Channel.Open(CurrentConnectionContext, ConnectionParameters))
            {
                return false;
            }

            LastConnected = DateTime.UtcNow;
            ForgetConnectionReads();
            AfterConnectionOpen();
            return true;
        }

        public bool Close()
        {
            CurrentConnectionContext = null;
            return Channel == null || Channel.Close();
        }

        protected void Add<T>(CreateCommand create) where T : class, ITormeraCommand
        {
            _commands.Add<T>(create);
        }

        /// <summary>
        /// Adjusts each new task before it is handed out (e.g. to the channel's retry settings).
        /// </summary>
        protected virtual void DecorateNewTask(ITormeraCommand task)
        {
        }

        /// <summary>
        /// Called once the channel has opened.
        /// </summary>
        protected virtual void AfterConnectionOpen()
        {
        }

        /// <summary>
        /// The sensor arrays of the device's study configuration, by array number.
        /// </summary>
        protected internal virtual IEnumerable<KeyValuePair<int, ArrayDetails>> ArrayDetails()
        {
            return Enumerable.Empty<KeyValuePair<int, ArrayDetails>>();
        }

        protected internal virtual ArrayDetails DetailsForArray(int index)
        {
            return null;
        }

        /// <summary>
        /// Starts the values read once per connection afresh; a null answer is kept like any other.
        /// </summary>
        private void ForgetConnectionReads()
        {
            _firmwareVersion = new Lazy<string>(ReadFirmwareVersion, LazyThreadSafetyMode.PublicationOnly);
            _hardwareState = new Lazy<HardwareMonitor>(() => this.ReadObject(new HardwareMonitorDetailsObject())?.Details, LazyThreadSafetyMode.PublicationOnly);
            _loopBoardStatus = new Lazy<List<LoopBoardStatus>>(() => this.ReadObject(new LoopBoardStatusObject())?.Details, LazyThreadSafetyMode.PublicationOnly);
        }

        private string ReadFirmwareVersion()
        {
            var task = GetTask<IGetFirmwareVersion>();
            if (task == null)
            {
                return null;
            }

            task.Execute(null);
            return task.Info.Status == TaskStatus.Complete ? task.FirmwareVersion : null;
        }

        private void ForwardConnectionStateChanged(object sender, EventArgs<ChannelState> e)
        {
            ConnectionStateChanged?.Invoke(this, e);
        }
    }
}
