using Tormera.Common;
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
}
