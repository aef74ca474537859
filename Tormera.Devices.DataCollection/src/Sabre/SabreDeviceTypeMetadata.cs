/*
 * Registers the name "Sabre" for SabreDevice on a stream-based channel.
 */
using Tormera.Communications;

namespace Tormera.Devices.DataCollection.Sabre
{
    public class SabreDeviceTypeMetadata : GenericDeviceMetadata<SabreDevice, IStreamBasedChannel>
    {
        public SabreDeviceTypeMetadata(): base("Sabre")
        {
        }
    }
}
