/*
 * Holds one vehicle record line exactly as received.
 */
using Tormera.Devices.DataCollection.ADR;

namespace Tormera.Devices.DataCollection.Sabre
{
    internal class SimpleVehicleEventInfo : IVehicleEventInfo
    {
        public SimpleVehicleEventInfo(string rawValue)
        {
            AsReceived = rawValue;
        }
        public string AsReceived { get; set; }
    }
}
