/*
 * Marks rows whose Type column is RS232 (the name the legacy Channels table used) as RS232Channel,
 * and its lazy proxies implement IChannel.
 */
using NHibernate.Mapping.ByCode.Conformist;

namespace Tormera.Communications
{
    public class RS232ChannelMap : SubclassMapping<RS232Channel>
    {
        public RS232ChannelMap()
        {
            Extends(typeof(IChannel));

            Proxy(typeof(IChannel));
            DiscriminatorValue("RS232");
        }
    }
}
