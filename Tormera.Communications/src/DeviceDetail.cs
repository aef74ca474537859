/*
 * Defines the persisted record of a field station and its NHibernate mapping. DeviceDetail holds
 * identity, connection state, study counts, firmware and time-check data, with date fields
 * starting at fixed sentinel values. DeviceDetailMap maps each of its properties to the
 * DeviceDetail table, storing UTC dates through a SQLite-safe type and the imported data range as
 * local times. Updates use optimistic locking on RecordLastChangedUtc and write only changed
 * columns.
 */
using FluentNHibernate.Mapping;
using NHibernate;
using NHibernate.Type;
using Tormera.Common;
using Tormera.Common.Data;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;
using System;

namespace Tormera.Communications
{
    /// <summary>
    ///   Class that represents the existence of station.
    /// </summary>
    public class DeviceDetail : IDeviceDetailReadOnly
    {
        #region Properties

        /// <summary>
        /// Shared by every instance; the mutex name resolves to "DeviceDetailUpdate".
        /// </summary>
        public static readonly ProductMutex UpdateMutex = ProductMutexHelper.GetProductMutex(nameof(DeviceDetail) + "Update");

        public static readonly TimeSpan DefaultMutexTimespan = TimeSpan.FromSeconds(5.0);

        /// <summary>
        /// Sentinel for a date that has not happened yet: DateTime.MinValue marked as UTC, so it
        /// compares earlier than any real timestamp and matches the UTC kind of the other Utc
        /// fields.
        /// </summary>
        public static readonly DateTime Never = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);

        /// <summary>
        /// Properties are virtual so NHibernate can create lazy-loading proxies that override them.
        /// </summary>
        public virtual int Id { get; set; }

        public virtual string Type { get; set; }

        public virtual string SiteId { get; set; }

        public virtual string StationNumber { get; set; }

        public virtual string Name { get; set; }

        public virtual string Description { get; set; }

        public virtual string SettingsAsString { get; set; }

        public virtual int Lanes { get; set; }

        public virtual ADRSensorArrayType ArrayType { get; set; }

        /// <summary>
        /// Starts as Unknown until a status is assigned or loaded; the map stores it through the
        /// DeviceStatus custom type.
        /// </summary>
        public virtual DeviceStatus Status { get; set; } = DeviceStatus.Unknown;

        public virtual SiteConnectionStatus ConnectionStatus { get; set; }

        public virtual string ChannelId { get; set; }

        public virtual string ConnectionParameters { get; set; }

        public virtual DateTime LastConnected { get; set; } = Never;

        public virtual DateTime IgnoreConnectionAttemptsBeforeUtc { get; set; } = Never;

        public virtual DateTime LastTimeCheckUtc { get; set; } = Never;

        public virtual TimeSpan LastTimeDeviation { get; set; } = TimeSpan.Zero;

        public virtual BinnedStudyHeadingFlags Bin { get; set; }

        public virtual PvrVehicleDetailFlags Pvr { get; set; }

        public virtual int PendingStudyCount { get; set; }

        public virtual int ValidatedStudyCount { get; set; }

        public virtual int InvalidStudyCount { get; set; }

        public virtual string CustomStringField1 { get; set; }

        public virtual string CustomStringField2 { get; set; }

        public virtual string CustomStringField3 { get; set; }

        public virtual string CurrentFirmwareVersion { get; set; }

        public virtual double BatteryVoltage { get; set; }

        public virtual DateTime FirmwareVersionLastChangedUtc { get; set; } = Never;

        /// <summary>
        /// Serves as the version property for optimistic locking in DeviceDetailMap, so NHibernate
        /// checks it on each update; a new record starts at Never.
        /// </summary>
        public virtual DateTime RecordLastChangedUtc { get; set; } = Never;

        public virtual int SensorFaultCount { get; set; }

        /// <summary>
        /// Starts at the latest possible local time, and MostRecentImportedData at the earliest, so
        /// the first real imported timestamp is earlier than one and later than the other.
        /// </summary>
        public virtual DateTime EarliestImportedData { get; set; } = DateTime.SpecifyKind(DateTime.MaxValue, DateTimeKind.Local);

        public virtual DateTime MostRecentImportedData { get; set; } = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Local);

        public virtual string TimeZone { get; set; }

        #endregion

        #region Construction and Finalization

        /// <summary>
        ///   Initializes a new instance of the <see cref="DeviceDetail"/> class.
        /// </summary>
        public DeviceDetail()
        {
        }

        #endregion Construction and Finalization
    }

    /// <summary>
    /// Fluent NHibernate mapping for DeviceDetail; properties without an explicit Column use their
    /// own names as column names.
    /// </summary>
    internal class DeviceDetailMap : ClassMap<DeviceDetail>
    {
        private const string TableName = "DeviceDetail";

        public DeviceDetailMap()
        {
            Table(TableName);

            Id((x => x.Id));
            Map((x => x.Type));
            Map((x => x.SiteId));
            Map((x => x.StationNumber));
            // Name is declared unique in the mapping, which NHibernate applies when it generates
            // the schema.
            Map((x => x.Name)).Unique();
            Map((x => x.Description));
            Map((x => x.SettingsAsString)).Column("Settings");
            Map((x => x.ChannelId));
            Map((x => x.ConnectionParameters));
            Map((x => x.LastConnected)).CustomType<SqLiteSafeUtcDateTimeType>();
            // The flag enums are stored as their integer values, so combined flags persist as one
            // number, e.g. two flags valued 1 and 4 set together store as 5.
            Map((x => x.Bin)).CustomType<int>();
            Map((x => x.Pvr)).CustomType<int>();
            // The imported data range is kept as local time, unlike the UTC fields that go through
            // SqLiteSafeUtcDateTimeType.
            Map((x => x.EarliestImportedData)).CustomType<LocalDateTimeType>();
            Map((x => x.MostRecentImportedData)).CustomType<LocalDateTimeType>();
            Map((x => x.PendingStudyCount));
            Map((x => x.ValidatedStudyCount));
            Map((x => x.ConnectionStatus));
            Map((x => x.InvalidStudyCount));
            Map((x => x.CustomStringField1));
            Map((x => x.CustomStringField2));
            Map((x => x.CustomStringField3));
            Map((x => x.CurrentFirmwareVersion));
            Map((x => x.FirmwareVersionLastChangedUtc)).CustomType<SqLiteSafeUtcDateTimeType>();
            Map((x => x.Lanes));
            Map((x => x.ArrayType));
            Map((x => x.Status)).CustomType<DeviceStatus>();
            Map((x => x.SensorFaultCount));
            Map(x => x.BatteryVoltage);
            Map((x => x.TimeZone));
            Map((x => x.IgnoreConnectionAttemptsBeforeUtc)).CustomType<SqLiteSafeUtcDateTimeType>();
            Map((x => x.LastTimeCheckUtc)).CustomType<SqLiteSafeUtcDateTimeType>();
            Map((x => x.LastTimeDeviation));

            // Concurrency is checked against the version property declared below, not by comparing
            // every column.
            OptimisticLock.Version();

            // use a 'last changed utc' column for NHibernate's optimistic locking, given that sqlite does not support millisecond timestamps
            Version((v => v.RecordLastChangedUtc)).CustomType<SqLiteSafeUtcDateTimeType>().Generated.Never();

            // UPDATE statements include only changed columns rather than every mapped column.
            DynamicUpdate();
        }
    }
}
