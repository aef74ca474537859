using DorriVia.Collection.Operations;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
}
