/*
 * One attempt to reach a device: which device (the id of its DeviceDetail), when (UTC) and how it
 * went. Kept in the table DevicePollData, whose device column keeps its legacy name Devices_Id.
 */
using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;

namespace Tormera.Devices.DataCollection.Common
{
    public class DevicePollData
    {
        public virtual int Id { get; set; }

        public virtual int DeviceId { get; set; }

        public virtual DateTime Timestamp { get; set; }

        public virtual DevicePollStatus Status { get; set; }
    }

    public class DevicePollDataMap : ClassMapping<DevicePollData>
    {
        public DevicePollDataMap()
        {
            Table("DevicePollData");
            Id(x => x.Id, map => map.Generator(Generators.Identity));
            Property(x => x.DeviceId, map => map.Column("Devices_Id"));
            Property(x => x.Timestamp, map => map.Type<UtcDateTimeType>());
            Property(x => x.Status, map => map.Type<EnumType<DevicePollStatus>>());
        }
    }
}
