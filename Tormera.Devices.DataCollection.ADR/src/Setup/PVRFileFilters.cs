/*
 * Exposes the per-vehicle record fields that a PVR file can include as named boolean properties
 * over the base SetupObjectFilter. Every property reads and writes one PVRFileFilterFlags member
 * through the base indexer. The flag values therefore live in the base storage, and this class
 * adds no state of its own. DataLength reports zero when the base reports zero, and otherwise a
 * fixed three bytes.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using Tormera.Devices.DataCollection.ADR.Common;

    /// <summary>
    /// Stores the enabled flags for PVR files
    /// </summary>
    public class PVRFileFilters : SetupObjectFilter<PVRFileFilterFlags>
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PVRFileFilters"/> is NAX.
        /// </summary>
        /// <value><c>true</c> if NAX; otherwise, <c>false</c>.</value>
        public bool Nax
        {
            // Like every property below, the getter and setter go through the base indexer with a
            // single flag, so a change made here is seen by any other code that reads that flag
            // from the filter.
            get => this[PVRFileFilterFlags.Nax];
            set => this[PVRFileFilterFlags.Nax] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PVRFileFilters"/> is speed.
        /// </summary>
        /// <value><c>true</c> if speed; otherwise, <c>false</c>.</value>
        public bool Speed
        {
            get => this[PVRFileFilterFlags.Speed];
            set => this[PVRFileFilterFlags.Speed] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PVRFileFilters"/> is class.
        /// </summary>
        /// <value><c>true</c> if class; otherwise, <c>false</c>.</value>
        public bool Class
        {
            get => this[PVRFileFilterFlags.Class];
            set => this[PVRFileFilterFlags.Class] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PVRFileFilters"/> is headway.
        /// </summary>
        /// <value><c>true</c> if headway; otherwise, <c>false</c>.</value>
        public bool Headway
        {
            get => this[PVRFileFilterFlags.Headway];
            set => this[PVRFileFilterFlags.Headway] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PVRFileFilters"/> is gap.
        /// </summary>
        /// <value><c>true</c> if gap; otherwise, <c>false</c>.</value>
        public bool Gap
        {
            get => this[PVRFileFilterFlags.Gap];
            set => this[PVRFileFilterFlags.Gap] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PVRFileFilters"/> are magnetic lengths.
        /// </summary>
        /// <value><c>true</c> if magnetic length; otherwise, <c>false</c>.</value>
        public bool MagneticLength
        {
            get => this[PVRFileFilterFlags.MagneticLength];
            set => this[PVRFileFilterFlags.MagneticLength] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PVRFileFilters"/> uses the total wheelbase.
        /// </summary>
        /// <value><c>true</c> if total wheelbase; otherwise, <c>false</c>.</value>
        public bool TotalWheelbase
        {
            get => this[PVRFileFilterFlags.TotalWheelbase];
            set => this[PVRFileFilterFlags.TotalWheelbase] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PVRFileFilters"/> has vehicle status.
        /// </summary>
        /// <value><c>true</c> if vehicle status; otherwise, <c>false</c>.</value>
        public bool VehicleStatus
        {
            get => this[PVRFileFilterFlags.VehicleStatus];
            set => this[PVRFileFilterFlags.VehicleStatus] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PVRFileFilters"/> is road temperature.
        /// </summary>
        /// <value><c>true</c> if road temperature; otherwise, <c>false</c>.</value>
        public bool RoadTemperature
        {
            get => this[PVRFileFilterFlags.RoadTemperature];
            set => this[PVRFileFilterFlags.RoadTemperature] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PVRFileFilters"/> is vehicle number.
        /// </summary>
        /// <value><c>true</c> if vehicle number; otherwise, <c>false</c>.</value>
        public bool VehicleNumber
        {
            get => this[PVRFileFilterFlags.VehicleNumber];
            set => this[PVRFileFilterFlags.VehicleNumber] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="PVRFileFilters" /> is gross weight.
        /// </summary>
        /// <value><c>true</c> if gross weight; otherwise, <c>false</c>.</value>
        public bool GrossWeight
        {
            get => this[PVRFileFilterFlags.GrossWeight];
            set => this[PVRFileFilterFlags.GrossWeight] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether individual wheelbases [individual wheelbases].
        /// </summary>
        /// <value><c>true</c> if [individual wheelbases]; otherwise, <c>false</c>.</value>
        public bool IndividualWheelbases
        {
            // Individual wheelbases use a flag separate from TotalWheelbase, so either, both or
            // neither may be set.
            get => this[PVRFileFilterFlags.IndividualWheelbases];
            set => this[PVRFileFilterFlags.IndividualWheelbases] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether axle weights are to be logged.
        /// </summary>
        /// <value><c>true</c> if axle weights; otherwise, <c>false</c>.</value>
        public bool AxleWeights
        {
            get => this[PVRFileFilterFlags.AxleWeights];
            set => this[PVRFileFilterFlags.AxleWeights] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether wheel weights are to be logged.
        /// </summary>
        /// <value><c>true</c> if wheel weights; otherwise, <c>false</c>.</value>
        public bool WheelWeights
        {
            // Wheel weights have their own flag member, distinct from AxleWeights and GrossWeight.
            get => this[PVRFileFilterFlags.WheelWeights];
            set => this[PVRFileFilterFlags.WheelWeights] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether violation codes are to be logged.
        /// </summary>
        /// <value><c>true</c> if violation codes; otherwise, <c>false</c>.</value>
        public bool ViolationCodes
        {
            get => this[PVRFileFilterFlags.ViolationCodes];
            set => this[PVRFileFilterFlags.ViolationCodes] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether accelerations are to be logged.
        /// </summary>
        /// <value><c>true</c> if acceleration; otherwise, <c>false</c>.</value>
        public bool Acceleration
        {
            get => this[PVRFileFilterFlags.Acceleration];
            set => this[PVRFileFilterFlags.Acceleration] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether base calibration changes are to be logged.
        /// </summary>
        /// <value><c>true</c> if base calibration changes; otherwise, <c>false</c>.</value>
        public bool BaseCalibrationChanges
        {
            // Base, temperature and automatic calibration changes each use their own
            // PVRFileFilterFlags member.
            get => this[PVRFileFilterFlags.BaseCalibrationChanges];
            set => this[PVRFileFilterFlags.BaseCalibrationChanges] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether temperature calibration changes are to be logged.
        /// </summary>
        /// <value><c>true</c> if temperature calibration changes; otherwise, <c>false</c>.</value>
        public bool TemperatureCalibrationChanges
        {
            get => this[PVRFileFilterFlags.TemperatureCalibrationChanges];
            set => this[PVRFileFilterFlags.TemperatureCalibrationChanges] = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether automatic calibration changes are to be logged.
        /// </summary>
        /// <value><c>true</c> if automatic calibration changes; otherwise, <c>false</c>.</value>
        public bool AutomaticCalibrationChanges
        {
            get => this[PVRFileFilterFlags.AutomaticCalibrationChanges];
            set => this[PVRFileFilterFlags.AutomaticCalibrationChanges] = value;
        }

        /// <summary>
        /// Gets the length of the data.
        /// </summary>
        /// <value>The length of the data.</value>
        [LocalizedDisplayName("DataLength")]
        public override int DataLength
        {
            get
            {
                // The base length is kept only when it is zero or negative; any positive value is
                // replaced by 3, so the block is either absent or exactly three bytes long.
                var ret = base.DataLength;
                if (ret > 0)
                {
                    ret = 3;
                }
                return ret;
            }
        }
    }
}
