using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
}
