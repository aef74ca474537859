/*
 * Turns a PVR data file's vehicles into export records, keeping those whose status is unset or
 * Valid and tagging each with the site.
 */
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.PVR;
using System.Collections.Generic;
using System.Linq;
using Tmg.PerVehicle;

namespace Tmg.Common
{
    internal static class PvrDataFileExtensions
    {
        private static bool IncludeInTmgVehicleOutput(this Vehicle vehicle)
        {
            return vehicle.Status == null || vehicle.Status == VehicleStatusFlag.Valid;
        }

        public static IEnumerable<VehicleRecord> ValidRecordsForTmgExport(this PvrDataFile source, ISite site)
        {
            return source.Vehicles
                .Where(IncludeInTmgVehicleOutput)
                .Select(
                    vehicle =>
                    new VehicleRecord(
                        site,
                        source.GetDetailsForFlow(vehicle.FlowNumber).ArrayNumber,
                        vehicle));
        }
    }
}
