/*
 * Helpers for single vehicle records. ParameterLookup maps each binned heading type to a value
 * read from the vehicle, and the bin-index and has-information helpers both use it. Status flags
 * are added and removed so that a null Status always stands for no problems, which the localized
 * status text then shows as NoProblems. The other helpers check field bits and format the lane.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Tormera.Common.Localization;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.Properties;

namespace Tormera.Devices.DataCollection.ADR.Operations
{
    public static class VehicleExtensions
    {
        public static int? GetHeadingIndexFor(this Vehicle vehicle, BinHeadingInfo heading)
        {
            // A heading type with no entry gives index 0, so every vehicle lands in that heading's
            // first bin.
            var valueFormatter = ParameterLookup.GetValueOrDefault(heading.Type, () => null);
            if (valueFormatter == null)
                return 0;

            var valueToCompare = valueFormatter(vehicle);

            // The index is the number of limits strictly below the value, capped at the last
            // index. With limits {10,20,30}: 25 gives 2, 35 gives 3 capped to 2, and 10 gives 0. A
            // null value gives null, which makes VehicleBinner skip the bin.
            var retVal = valueToCompare == null
                ? default(int?)
                : Math.Min(heading.Limits.Length - 1, heading.Limits.Count(p => p < valueToCompare));

            return retVal;
        }

        public static bool HasInformationFor(this Vehicle vehicle, BinnedStudyHeadingType binnedHeadingType)
        {
            // Unlike GetHeadingIndexFor, an unmapped heading type gives false here.
            var valueFormatter = ParameterLookup.GetValueOrDefault(binnedHeadingType, () => null);

            var value = valueFormatter?.Invoke(vehicle);

            return value.HasValue;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "It's an extension method and we're ensuring validity before calling this.  If it really fails, we'll catch it.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "It's an extension method and we're ensuring validity before calling this.  If it really fails, we'll catch it.")]
        public static void AddFlag(this Vehicle vehicle, VehicleStatusFlag flag)
        {
            // A null Status is treated as having no flags, so the first flag is stored as it is.
            vehicle.Status =
                vehicle.Status == null
                    ? flag
                    : vehicle.Status | flag;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "It's an extension method and we're ensuring validity before calling this.  If it really fails, we'll catch it.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "It's an extension method and we're ensuring validity before calling this.  If it really fails, we'll catch it.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "It's an extension method and we're ensuring validity before calling this.  If it really fails, we'll catch it.")]
        public static void RemoveFlag(this Vehicle vehicle, VehicleStatusFlag flag)
        {
            if (vehicle.Status == null)
                return;

            var newValue = vehicle.Status & (~flag);

            // When removal leaves exactly NoProblems, Status goes back to null, so null stays the
            // only form of a clean record.
            vehicle.Status = (newValue == VehicleStatusFlag.NoProblems) ? null : newValue;
        }

        /// <summary>Checks if all the values in detailFlags are set in Vehicle.Fields</summary>
        /// <param name="vehicle"/>
        /// <param name="detailFlags">Flags to check for in Vehicle.Fields</param>
        /// <returns>True if every bit in detailFlags is set in Vehicle.Fields</returns>
        public static bool Contains(this Vehicle vehicle, PvrVehicleDetailFlags detailFlags)
            => (vehicle.Fields & detailFlags) == detailFlags;

        /// <summary>
        /// Lane is shown one-based, with + for forward: lane 0 forward gives "1+".
        /// </summary>
        public static string LaneAndFlow(this Vehicle vehicle) => $"{vehicle.Lane + 1}{(vehicle.Forward ? '+' : '-')}";

        private static readonly EnumLocalizer<VehicleStatusFlag> StatusLocalizer = new EnumLocalizer<VehicleStatusFlag>(Resources.ResourceManager, true);

        /// <summary>
        /// A null Status is shown with the NoProblems text.
        /// </summary>
        public static string LocalizedStatusFlags(this Vehicle vehicle)
            => StatusLocalizer.GetLocalName(vehicle.Status ?? VehicleStatusFlag.NoProblems);

        /// <summary>
        /// Magnetic length is preferred; wheelbase length is used only when it is null.
        /// </summary>
        private static int? GetLengthFromTotalWheelbaseIfMagneticNotAvailable(Vehicle vehicle) =>
            vehicle.MagneticLength ?? vehicle.WheelbaseLength;

        /// <summary>
        /// Class is shifted down by one, so class 1 maps to index 0. Gross weight uses integer
        /// division by 8, so 100 becomes 12.
        /// </summary>
        private static readonly Dictionary<BinnedStudyHeadingType, Func<Vehicle, int?>> ParameterLookup =
            new Dictionary<BinnedStudyHeadingType, Func<Vehicle, int?>>
            {
                { BinnedStudyHeadingType.Class, vehicle => vehicle.Class - 1 },
                { BinnedStudyHeadingType.Gap, vehicle => vehicle.Gap },
                { BinnedStudyHeadingType.Gross, vehicle => vehicle.GrossWeight / 8 },
                { BinnedStudyHeadingType.Headway, vehicle => vehicle.Headway },
                { BinnedStudyHeadingType.Length, GetLengthFromTotalWheelbaseIfMagneticNotAvailable },
                { BinnedStudyHeadingType.Speed, vehicle => vehicle.Speed },
                { BinnedStudyHeadingType.Channel, vehicle => vehicle.Channel },
            };
    }
}
