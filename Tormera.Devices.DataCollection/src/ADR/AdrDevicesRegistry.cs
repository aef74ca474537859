/*
 * StructureMap registrations of the ADR protocol devices: the device types the program can make
 * (ADR 1000/2000/3000, ADR 3500 and Sabre) and the texts of the messages the ADR tasks report.
 */
using StructureMap;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR3500;
using Tormera.Devices.DataCollection.Sabre;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrDevicesRegistry : Registry
    {
        public AdrDevicesRegistry()
        {
            For<IDeviceTypeMetadata>().Add<AdrDeviceTypeMetadata>();
            For<IDeviceTypeMetadata>().Add<Adr3500DeviceTypeMetadata>();
            For<IDeviceTypeMetadata>().Add<SabreDeviceTypeMetadata>();

            For<ILocalizedMessageProvider>().Add<AdrProtocolMessageProvider>().Named(AdrDirectoryListTask.MessageSource);
        }
    }
}
