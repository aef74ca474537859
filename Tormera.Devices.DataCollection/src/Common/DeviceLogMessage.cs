/*
 * A system log message about a device: the message row of SystemLogMessages, joined by its Id to
 * a row of the table DeviceLogMessage that names the device's DeviceDetail (column Devices_Id). A
 * message whose device has been deleted reads with no device.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Tormera.Common;
using Tormera.Communications.DataModel;

namespace Tormera.Devices.DataCollection.Common
{
    public class DeviceLogMessage : SystemLogMessage, IDeviceLogMessage
    {
        public virtual DeviceDetail Device { get; set; }
    }

    public class DeviceLogMessageMap : JoinedSubclassMapping<DeviceLogMessage>
    {
        public DeviceLogMessageMap()
        {
            Table("DeviceLogMessage");
            Lazy(false);
            Key(map => map.Column("Id"));
            ManyToOne(x => x.Device, map =>
            {
                map.Column("Devices_Id");
                map.NotFound(NotFoundMode.Ignore);
                map.Lazy(LazyRelation.NoLazy);
            });
        }
    }
}
