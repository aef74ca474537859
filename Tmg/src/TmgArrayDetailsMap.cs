/*
 * Maps the lane details to the TmgArrayDetails table using NHibernate by-code mapping. The
 * database generates Id as an identity, lazy proxies use the interface, and each property maps to
 * a column of the same name.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Tmg
{
    public sealed class TmgArrayDetailsMap : ClassMapping<TmgArrayDetails>
	{
		public TmgArrayDetailsMap()
		{
			this.Table("TmgArrayDetails");
			this.Proxy(typeof(ITmgArrayDetails));
			this.Id(x => x.Id, map => map.Generator(Generators.Identity));
			this.Property(x => x.DeviceId);
			this.Property(x => x.Channel);
			this.Property(x => x.Volume);
			this.Property(x => x.Class);
			this.Property(x => x.PerVehicle);
			this.Property(x => x.Speed);
			this.Property(x => x.Weight);
			this.Property(x => x.Lane);
		}
	}
}
