/*
 * Stores sites in the table Site: the location in its own columns, and the device details as the
 * row of DeviceDetail that DeviceDetailId names (saved, updated and deleted with the site).
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using Tormera.Common;
using Tormera.Communications.DataModel;

namespace Tormera.Communications
{
    public class SiteMap : ClassMapping<Site>
    {
        public SiteMap()
        {
            Table("Site");
            Proxy(typeof(ISite));
            Id(x => x.Id, map => map.Generator(Generators.Identity));
            ManyToOne(x => x.DeviceDetail, map =>
            {
                map.Column("DeviceDetailId");
                map.Class(typeof(DeviceDetail));
                map.Cascade(Cascade.All);
                map.Lazy(LazyRelation.NoLazy);
                map.Unique(true);
            });
            Component(x => x.Location, location =>
            {
                location.Class<Location>();
                location.Property(l => l.City);
                location.Property(l => l.County);
                location.Property(l => l.State);
                location.Property(l => l.Latitude);
                location.Property(l => l.Longitude);
            });
            Property(x => x.SiteType, map => map.Type<EnumStringType<StationType>>());
            Property(x => x.SpeedLimit);
        }
    }
}
