/*
 * Maps HardwareMonitor with a database identity key, a required SiteId and a UTC collection time.
 * ChargerState is stored numerically, and each state code and measured value gets a plain column.
 */
using System;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;

namespace Tormera.Devices.DataCollection.DataModel;

public class HardwareMonitorMap : ClassMapping<HardwareMonitor>
{
    public HardwareMonitorMap()
    {
        Id(x => x.Id, map => map.Generator(Generators.Identity));
        // NotNullable constrains the column. Because SiteId is an int it always has a value in
        // code, which is 0 when never set.
        Property(x => x.SiteId, map => map.NotNullable(true));
        // UtcDateTimeType reads values back with their DateTime Kind set to Utc.
        Property(x => x.CollectedAtUtc, map => map.Type<UtcDateTimeType>());
        Property(x => x.DisplayState);
        Property(x => x.EthernetState);
        Property(x => x.PhyState);
        Property(x => x.EthernetSwitchState);
        // EnumType stores the enum's numeric value, so renumbering ChargerState members changes
        // the meaning of existing rows.
        Property(x => x.ChargerState, map => map.Type<EnumType<ChargerState>>());
        Property(x => x.MainVoltage3V3);
        Property(x => x.MainVoltage5V);
        Property(x => x.EthernetVoltage);
        Property(x => x.BacklightVoltage);
        Property(x => x.PhyVoltage1V2);
        Property(x => x.CoinCellVoltage);
        Property(x => x.BatteryVoltage);
        Property(x => x.BatteryCurrent);
        Property(x => x.InputVoltage);
        Property(x => x.InputCurrent);
        Property(x => x.ChargeCurrent);
        Property(x => x.Temperature);
    }
}
