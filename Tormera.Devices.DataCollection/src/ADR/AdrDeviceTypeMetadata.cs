using log4net;
using Tormera.Communications;
using Tormera.Communications.Sabre;
using System.Diagnostics.CodeAnalysis;

namespace Tormera.Devices.DataCollection.ADR
{
    // disable code analysis warning because the ADR device has not had its design reviewed.
    // the issues need to be addressed in future releases.
    [SuppressMessage ("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    public class AdrDeviceTypeMetadata : GenericDeviceMetadata<AdrDevice, IStreamBasedChannel>
    {
        public AdrDeviceTypeMetadata () : base ("ADR 1000/2000/3000") { }

        protected override bool AdditionalChannelValidation (IStreamBasedChannel channel)
        {
            return channel is not UsbChannel;
        }
    }
}
