/*
 * Marks rows whose Type column is PermanentNetworkConnection, and its lazy proxies implement
 * IChannel.
 */
using NHibernate.Mapping.ByCode.Conformist;

namespace Tormera.Communications
{
    public class PermanentNetworkConnectionMap : SubclassMapping<PermanentNetworkConnection>
    {
        public PermanentNetworkConnectionMap()
        {
            Extends(typeof(IChannel));

            Proxy(typeof(IChannel));
            DiscriminatorValue(nameof(PermanentNetworkConnection));
        }
    }
}
