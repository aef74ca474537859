/*
 * Maps LoopBoardStatus with an identity key, a required SiteId, the zero-based SlotNumber and a
 * UTC collection time. It adds one column for each sensor frequency and each inductance.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;

namespace Tormera.Devices.DataCollection.DataModel;
public class LoopBoardStatusMap : ClassMapping<LoopBoardStatus>
{
    public LoopBoardStatusMap()
    {
        Id(x => x.Id, map => map.Generator(Generators.Identity));
        Property(x => x.SiteId, map => map.NotNullable(true));
        // The zero-based slot is what gets stored. SlotNumberForDisplay has no setter and is left
        // out of the map, so it is always computed.
        Property(x => x.SlotNumber);
        Property(x => x.CollectedAtUtc, map => map.Type<UtcDateTimeType>());
        // Loading a row sets these properties, which write into the entity's Frequency and
        // Inductance arrays by index. The order here interleaves frequency and inductance per
        // sensor.
        Property(x => x.Sensor1Freq);
        Property(x => x.Sensor1Inductance);
        Property(x => x.Sensor2Freq);
        Property(x => x.Sensor2Inductance);
        Property(x => x.Sensor3Freq);
        Property(x => x.Sensor3Inductance);
        Property(x => x.Sensor4Freq);
        Property(x => x.Sensor4Inductance);
        Property(x => x.Sensor5Freq);
        Property(x => x.Sensor5Inductance);
        Property(x => x.Sensor6Freq);
        Property(x => x.Sensor6Inductance);
        Property(x => x.Sensor7Freq);
        Property(x => x.Sensor7Inductance);
        Property(x => x.Sensor8Freq);
        Property(x => x.Sensor8Inductance);
    }
}
