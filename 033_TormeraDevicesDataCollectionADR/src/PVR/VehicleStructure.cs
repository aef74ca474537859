using Tormera.Devices.DataCollection.ADR.Utilities;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
}
