using System;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.Common;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Represents a <see cref="CalibrationFactor"/> extended with information concerning the lane to
    /// which it applied and when it was activated.
    /// </summary>
    public class TimestampedCalibrationFactor : CalibrationFactor
    {
        public TimestampedCalibrationFactor(int lane, DateTime activeFrom)
        {
            Lane = lane;
            ActiveFrom = activeFrom;
        }

        /// <summary>
        /// Gets the lane to which the factor applies.
        /// </summary>
        public int Lane { get; private set; }

        /// <summary>
        /// Gets the date from which the factor will take effect.
        /// </summary>
        public DateTime ActiveFrom { get; private set; }
    }
}
