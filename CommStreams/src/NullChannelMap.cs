/*
 * Marks rows whose Type column is Null as NullChannel, and its lazy proxies implement IChannel.
 */
using NHibernate.Mapping.ByCode.Conformist;

namespace Tormera.Communications
{
    public class NullChannelMap : SubclassMapping<NullChannel>
    {
        public NullChannelMap()
        {
            Extends(typeof(IChannel));

            Proxy(typeof(IChannel));
            DiscriminatorValue("Null");
        }
    }
}
