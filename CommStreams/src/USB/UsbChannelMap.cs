/*
 * NHibernate mapping that stores UsbChannel as a subclass, proxied as IChannel and marked by the
 * discriminator value "SabreUSB".
 */
using NHibernate.Mapping.ByCode.Conformist;
using Tormera.Communications.Sabre;

namespace Tormera.Communications.USB
{
    public class UsbChannelMap : SubclassMapping<UsbChannel>
    {
        public UsbChannelMap()
        {
            Proxy(typeof(IChannel));
            DiscriminatorValue("SabreUSB");
        }
    }
}
