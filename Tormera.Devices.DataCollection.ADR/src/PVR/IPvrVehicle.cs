using DorriVia.Collection.Operations;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    using System;

    /// <summary>
    /// The recorded details of one vehicle of a per-vehicle record; a detail the record did not
    /// hold is null.
    /// </summary>
    public interface IPvrVehicle
    {
        DateTime TimeStamp { get; }

        int FlowNumber { get; }

        PvrVehicleDetailFlags Fields { get; }

        int? NumberOfAxles { get; }

        int? Speed { get; }

        int? Class { get; }

        int? Headway { get; }

        int? Gap { get; }

        int? MagneticLength { get; }

        int? WheelbaseLength { get; }

        VehicleStatusFlag? Status { get; }

        int? GrossWeight { get; }

        VehicleStructure Wheelbase { get; }

        VehicleStructure AxleWeight { get; }
    }
}
