using System;

using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;

using Tormera.Common;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Communications.DataModel
{
    /// <summary>
    /// Represents the 'full' details about a device, including settings.
    /// The same class is populated locally and remotely.
    /// On local computers during normal operations IDeviceDetail is stored in database
    /// </summary>
    public class DeviceDetail : IDeviceDetail, IDeviceDetailReadOnly
    {

        /// <summary>
        /// Mutex for updating the database.  Some devices have only a very flaky ability to handle multiple simultaneous connections.  Use of this mutex is optional.
        /// </summary>
        public static readonly ProductMutex UpdateMutex = ProductMutexHelper.GetProductMutex("DeviceDetailUpdate");
        /// <summary>
        /// Default timeout for the UpdateMutex.  Dealing with the hardware can take some time, particularly if there are retries and resets involved, so be generous with this value.
        /// </summary>
        public static readonly TimeSpan DefaultMutexTimespan = TimeSpan.FromSeconds(10);
        
        /// <summary>
        /// Value used to flag no date/time.
        /// </summary>
        public static readonly DateTime Never = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

        #region IDeviceDetail Members
        public int Id { get; set; }
        public string Type { get; set; }
        public string SiteId { get; set; }
        public string StationNumber { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <remarks>
        /// This avoids the issue of some classes that do not have a zero argument constructor.
        /// </remarks>
        public string SettingsAsString { get; set; }
        public int Lanes { get; set; }
        public ADRSensorArrayType ArrayType { get; set; }
        public SiteConnectionStatus ConnectionStatus { get; set; }

        [Obsolete("Use ChannelIdV2 instead. This property is only here for backwards compatibility.")]
        public string ChannelId { get; set; }
        public int ChannelIdV2 { get; set; }

        public string ConnectionParameters { get; set; }
        public DateTime RecordLastChangedUtc { get; set; } = Never;
        public BinnedStudyHeadingFlags Bin { get; set; }
        public PvrVehicleDetailFlags Pvr { get; set; }
        public int PendingStudyCount { get; set; }
        public int ValidatedStudyCount { get; set; }
        public int InvalidStudyCount { get; set; }
        public string CustomStringField1 { get; set; }
        public string CustomStringField2 { get; set; }
        public string CustomStringField3 { get; set; }

        public string CurrentFirmwareVersion { get; set; }
        public DateTime FirmwareVersionLastChangedUtc { get; set; } = Never;

        public double BatteryVoltage { get; set; }
        public int SensorFaultCount { get; set; }
        #endregion

        public DeviceStatus Status { get; set; } = DeviceStatus.Unknown;

        public DateTime IgnoreConnectionAttemptsBeforeUtc { get; set; } = Never;
        public DateTime LastTimeCheckUtc { get; set; } = Never;

        public string TimeZone { get; set; }
        public TimeSpan LastTimeDeviation { get; set; } = TimeSpan.Zero;

        /// <summary>
        /// The last time we had a good two-way communication with the device.
        /// </summary>
        public DateTime LastConnected { get; set; } = Never;

        /// <summary>
        /// Earliest configured data.  For example: the earliest study in a study-based device.
        /// </summary>
        public DateTime EarliestImportedData { get; set; } = DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Local);
        /// <summary>
        /// Most recent configured data.  For example: the most recent study in a study-based device.
        /// </summary>
        public DateTime MostRecentImportedData { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Local);

    }

    public class DeviceDetailMap : ClassMapping<DeviceDetail>
    {
        public DeviceDetailMap()
        {
            Table("DeviceDetail");
            Proxy(typeof(IDeviceDetail));
            Id(x => x.Id, map => map.Generator(Generators.Identity));
            Property(x => x.Type);
            Property(x => x.SiteId);
            Property(x => x.StationNumber);
            Property(x => x.Name, map => map.Unique(true));
            Property(x => x.Description);
            Property(x => x.SettingsAsString, map => map.Column("Settings"));
            Property(x => x.ChannelId);
            Property(x => x.ChannelIdV2);
            Property(x => x.ConnectionParameters);
            Property(x => x.LastConnected, m => m.Type<UtcDateTimeType>());
            Property(x => x.Bin, m => m.Type<EnumType<BinnedStudyHeadingFlags>>());
            Property(x => x.Pvr, m => m.Type<EnumType<PvrVehicleDetailFlags>>());
            Property(x => x.EarliestImportedData, m => m.Type<LocalDateTimeType>());
            Property(x => x.MostRecentImportedData, m => m.Type<LocalDateTimeType>());
            Property(x => x.PendingStudyCount);
            Property(x => x.ValidatedStudyCount);
            Property(x => x.ConnectionStatus, m => m.Type<EnumStringType<SiteConnectionStatus>>());
            Property(x => x.InvalidStudyCount);
            Property(x => x.CustomStringField1);
            Property(x => x.CustomStringField2);
            Property(x => x.CustomStringField3);
            Property(x => x.CurrentFirmwareVersion);
            Property(x => x.FirmwareVersionLastChangedUtc, m => m.Type<UtcDateTimeType>());
            Property(x => x.Lanes);
            Property(x => x.ArrayType, m => m.Type<EnumStringType<ADRSensorArrayType>>());
            Property(x => x.Status, m => m.Type<EnumType<DeviceStatus>>());
            Property(x => x.SensorFaultCount);
            Property(x => x.BatteryVoltage);
            Property(x => x.TimeZone);
            Property(x => x.IgnoreConnectionAttemptsBeforeUtc, m => m.Type<UtcDateTimeType>());
            Property(x => x.LastTimeCheckUtc, m => m.Type<UtcDateTimeType>());
            Property(x => x.LastTimeDeviation);
            OptimisticLock(OptimisticLockMode.Version);
            Version(v => v.RecordLastChangedUtc, map =>
            {
                map.Column(column => column.Name("RecordLastChangedUtc"));
                map.Generated(VersionGeneration.Never);
                map.Type(new UtcDateTimeType()); // Records are stored in UTC
            });

            DynamicUpdate(true);
        }
    }
}
