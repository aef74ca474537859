/*
 * Maps TcpChannel for NHibernate as a subclass of IChannel, proxied through IChannel, with its
 * class name as the discriminator.
 */
using NHibernate.Mapping.ByCode.Conformist;

namespace Tormera.Communications
{
    public class TcpChannelMap : SubclassMapping<TcpChannel>
    {
        public TcpChannelMap()
        {
            Extends(typeof(IChannel));

            Proxy(typeof(IChannel));
            DiscriminatorValue(nameof(TcpChannel));
        }
    }
}
