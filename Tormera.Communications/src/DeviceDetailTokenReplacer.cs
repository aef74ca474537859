/*
 * Maps the {Site}, {Station} and {Name} tokens to a DeviceDetail's site ID, station number and
 * name, so text templates can be filled from a device summary.
 */
namespace Tormera.Communications;

using Tormera.Common.Extensions.String;
using Tormera.Common.Text;
using Tormera.Communications.DataModel;
using Tormera.Devices.DataCollection.ADR.Setup;

internal class DeviceDetailTokenReplacer : TokenReplacer<DeviceDetail>
{
    public DeviceDetailTokenReplacer()
        : base(new ReplacementTerm<DeviceDetail>("{Site}", (t, m) => t.SiteId),
               new ReplacementTerm<DeviceDetail>("{Station}", (t, m) => t.StationNumber),
               new ReplacementTerm<DeviceDetail>("{Name}", (t, m) => t.Name))
    {
    }
}
