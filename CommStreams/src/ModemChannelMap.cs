/*
 * Marks rows whose Type column is Modem as ModemChannel, and its lazy proxies implement IChannel.
 */
using NHibernate.Mapping.ByCode.Conformist;

namespace Tormera.Communications
{
    public class ModemChannelMap : SubclassMapping<ModemChannel>
    {
        public ModemChannelMap()
        {
            Proxy(typeof(IChannel));
            DiscriminatorValue("Modem");
        }
    }
}
