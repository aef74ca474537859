using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Diagnostics.Contracts;
using Tormera.Common;
using Tormera.Core;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.Utilities;
using Tormera.Devices.DataCollection.ADR.Data;
using DorriVia.Collection.Operations;
using Tormera.Devices.DataCollection.ADR.PVR.Utilities;
using System.Timers;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// One vehicle of a per-vehicle record. Each detail is null until it is set, and setting a
    /// detail adds it to <see cref="Fields"/>, so Fields always names the details the vehicle holds.
    /// </summary>
    public class Vehicle : IPvrVehicle
    {
        private DateTime _timeStamp;
        private int _flowNumber;
        private int? _numberOfAxles;
        private int? _speed;
        private int? _class;
        private int? _headway;
        private int? _gap;
        private int? _magneticLength;
        private int? _wheelbaseLength;
        private VehicleStatusFlag? _status;
        private int? _roadTemperature;
        private int? _number;
        private int? _grossWeight;
        private ADRViolationFlag? _violationFlags;
        private int? _acceleration;
        private int? _sensorsUsed;
        private List<CalibrationFactor> _automaticCalibrationFactors;
        private List<CalibrationFactor> _temperatureCalibrationFactors;

        public Vehicle()
        {
            Wheelbase = new VehicleStructure(() => Fields |= PvrVehicleDetailFlags.InterAxleSpacing);
            AxleWeight = new VehicleStructure(() => Fields |= PvrVehicleDetailFlags.AxleWeights);
        }

        /// <summary>The details this vehicle holds.</summary>
        public PvrVehicleDetailFlags Fields { get; private set; }

        public DateTime TimeStamp
        {
            get => _timeStamp;
            set { _timeStamp = value; Fields |= PvrVehicleDetailFlags.ArrivalDate | PvrVehicleDetailFlags.ArrivalTime; }
        }

        /// <summary>The flow of the recorder the vehicle was counted in.</summary>
        public int FlowNumber
        {
            get => _flowNumber;
            set { _flowNumber = value; Fields |= PvrVehicleDetailFlags.Flow; }
        }

        /// <summary>The array the vehicle's flow belongs to.</summary>
        public int Lane { get; set; }

        /// <summary>Whether the vehicle travelled in the array's forward direction.</summary>
        public bool Forward { get; set; }

        /// <summary>The study channel the vehicle's flow maps to, while it is binned.</summary>
        public int Channel { get; set; }

        public int? NumberOfAxles
        {
            get => _numberOfAxles;
            set { _numberOfAxles = value; Fields |= PvrVehicleDetailFlags.NumberOfAxles; }
        }

        public int? Speed
        {
            get => _speed;
            set { _speed = value; Fields |= PvrVehicleDetailFlags.Speed; }
        }

        /// <summary>Vehicle class, one-based.</summary>
        public int? Class
        {
            get => _class;
            set { _class = value; Fields |= PvrVehicleDetailFlags.Class; }
        }

        public int? Headway
        {
            get => _headway;
            set { _headway = value; Fields |= PvrVehicleDetailFlags.Headway; }
        }

        public int? Gap
        {
            get => _gap;
            set { _gap = value; Fields |= PvrVehicleDetailFlags.Gap; }
        }

        public int? MagneticLength
        {
            get => _magneticLength;
            set { _magneticLength = value; Fields |= PvrVehicleDetailFlags.MagneticLength; }
        }

        public int? WheelbaseLength
        {
            get => _wheelbaseLength;
            set { _wheelbaseLength = value; Fields |= PvrVehicleDetailFlags.WheelbaseLength; }
        }

        public VehicleStatusFlag? Status
        {
            get => _status;
            set { _status = value; Fields |= PvrVehicleDetailFlags.Status; }
        }

        /// <summary>The status as four hexadecimal digits, e.g. "0002"; "0000" for no status.</summary>
        public string StatusAsHex => ((int)(_status ?? VehicleStatusFlag.NoProblems)).ToString("X4", CultureInfo.InvariantCulture);

        public int? RoadTemperature
        {
            get => _roadTemperature;
            set { _roadTemperature = value; Fields |= PvrVehicleDetailFlags.Temperature; }
        }

        /// <summary>The vehicle's number in the recorder's count.</summary>
        public int? Number
        {
            get => _number;
            set { _number = value; Fields |= PvrVehicleDetailFlags.VehicleNumber; }
        }

        public int? GrossWeight
        {
            get => _grossWeight;
            set { _grossWeight = value; Fields |= PvrVehicleDetailFlags.GrossWeight; }
        }

        /// <summary>Spacing between each axle and the next.</summary>
        public VehicleStructure Wheelbase { get; }

        /// <summary>Weight on each axle.</summary>
        public VehicleStructure AxleWeight { get; }

        /// <summary>Weight on the first axle.</summary>
        public int? AxleWeight01 => AxleWeight[0];

        /// <summary>
        /// Fills the number of axles, the gross weight and the overall wheelbase from the axle
        /// weights and spacings where the recorder gave none.
        /// </summary>
        public void CalculateMissingSummaries()
        {
            if (NumberOfAxles == null && AxleWeight.Any(w => w.HasValue))
            {
                NumberOfAxles = AxleWeight.Count(w => w.HasValue);
            }
            else if (NumberOfAxles == null && Wheelbase.Any(w => w.HasValue))
            {
                NumberOfAxles = Wheelbase.Count(w => w.HasValue) + 1;
            }

            if (GrossWeight == null && AxleWeight.Any(w => w.HasValue))
            {
                GrossWeight = AxleWeight.Sum();
            }

            if (WheelbaseLength == null && Wheelbase.Any(w => w.HasValue))
            {
                WheelbaseLength = Wheelbase.Sum();
            }
        }

        public ADRViolationFlag? ViolationFlags
        {
            get => _violationFlags;
            set { _violationFlags = value; Fields |= PvrVehicleDetailFlags.ViolationCode; }
        }

        public int? Acceleration
        {
            get => _acceleration;
            set { _acceleration = value; Fields |= PvrVehicleDetailFlags.Acceleration; }
        }

        public int? SensorsUsed
        {
            get => _sensorsUsed;
            set { _sensorsUsed = value; Fields |= PvrVehicleDetailFlags.SensorsUsed; }
        }

        public List<CalibrationFactor> AutomaticCalibrationFactors
        {
            get => _automaticCalibrationFactors;
            set { _automaticCalibrationFactors = value; Fields |= PvrVehicleDetailFlags.Autocalibration; }
        }

        public List<CalibrationFactor> TemperatureCalibrationFactors
        {
            get => _temperatureCalibrationFactors;
            set { _temperatureCalibrationFactors = value; Fields |= PvrVehicleDetailFlags.TemperatureCalibration; }
        }
    }

    /// <summary>
    /// The vehicles of a per-vehicle record, in the order they were recorded.
    /// </summary>
    public class VehicleList : List<Vehicle>
    {
        /// <summary>How many vehicles have each status (a vehicle with no status counts as None).</summary>
        public IEnumerable<KeyValuePair<VehicleStatusFlag, int>> StatusSummary
            => this.GroupBy(v => v.Status ?? VehicleStatusFlag.None)
                   .Select(g => new KeyValuePair<VehicleStatusFlag, int>(g.Key, g.Count()));
    }
}
