/*
 * Maps the TMG station details entity onto the TmgStationDetails table using NHibernate's by-code
 * mapping. Each listed property becomes a column under NHibernate's default naming. Properties
 * that are not listed here are not persisted.
 */
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;

namespace Tmg
{
    public sealed class TmgStationDetailsMap : ClassMapping<TmgStationDetails>
    {
        public TmgStationDetailsMap()
        {
            Table("TmgStationDetails");
            // Lazy-loading proxies are built against the ITmgStationDetails interface, so code
            // that receives a proxy should work through that interface rather than the concrete
            // class.
            Proxy(typeof(ITmgStationDetails));

            // The key is assigned by a database identity column on insert, so it has no meaningful
            // value before the entity is saved.
            Id(x => x.Id, map => map.Generator(NHibernate.Mapping.ByCode.Generators.Identity));

            Property(x => x.DeviceId);
            Property(x => x.UsedForTmas);
            Property(x => x.CombineByDirection);
            Property(x => x.DataRetrieval);
            Property(x => x.FunctionalClassificationCode);
            Property(x => x.HpmsIdentification);
            Property(x => x.HpmsSampleType);
            Property(x => x.LrsIdentification);
            Property(x => x.LrsLocationPoint);
            Property(x => x.PartOfNationalHighwaySystem);
            Property(x => x.PreviousTmgStationId);
            Property(x => x.PrimaryPurpose);
            Property(x => x.PrimarySensorType);
            Property(x => x.SecondarySensorType);
            Property(x => x.ShrpSiteIdentification);
            Property(x => x.TmgLocationDescription);
            Property(x => x.TmgStationIdentification);
            Property(x => x.LegacyTmgStationIdentification);
            Property(x => x.VehicleClassificationAlgorithm);
            Property(x => x.VehicleClassificationScheme);
            Property(x => x.WeightCalibration);
            Property(x => x.WeightMethod);
            Property(x => x.WeightSampleType);
            Property(x => x.YearDiscontinued);
            Property(x => x.YearEstablished);
            // The route signing enum uses an explicit EnumType mapping. The concurrent route type
            // below uses the same mapping, so both columns hold values of the same kind.
            Property(x => x.PostedRouteType, map => map.Type<EnumType<RouteSigningType>>());
            Property(x => x.PostedRouteNumber);
            Property(x => x.ConcurrentRouteType, map => map.Type<EnumType<RouteSigningType>>());
            Property(x => x.ConcurrentRouteNumber);
        }
    }
}
