/*
 * Maps every channel to the single table ChannelsV2, and the Type column picks the concrete class.
 * Settings are stored as text through SettingsAsString. Updates reread the row first and then
 * write only the columns that changed.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;

namespace Tormera.Communications
{
    public class ChannelMap : ClassMapping<IChannel>
    {
        public ChannelMap()
        {
            Table("ChannelsV2");
            Id(x => x.Id, map => map.Generator(Generators.Identity));
            Discriminator(d => d.Column("Type"));
            
            Property(x => x.Name);
            Property(x => x.SettingsAsString, x => x.Column("Settings"));
            Property(x => x.LastUpdate, x => x.Type<UtcDateTimeType>());
            
            SelectBeforeUpdate(true);
            DynamicUpdate(true);
        }
    }
}
