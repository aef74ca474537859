using System;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// The arrival of a vehicle as the date-range filtering of the processing context reads it: the
    /// vehicle's time stamp, which the recorder sets as its arrival date and time.
    /// </summary>
    internal static class VehicleExtensions
    {
        extension(Vehicle vehicle)
        {
            public DateTime ArrivalDate => vehicle.TimeStamp;
        }
    }
}
