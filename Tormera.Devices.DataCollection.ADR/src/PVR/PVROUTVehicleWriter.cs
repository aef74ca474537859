/*
 * Formats vehicle records as PVROUT text: three fixed header lines, then one space-separated line
 * per vehicle, each optionally preceded by calibration lines. The constructor builds an ordered
 * list of column writers and keeps only those whose flag is in the requested detail flags. Each
 * writer pairs a header function with a value function. WriteInformationFor and HeaderString both
 * walk that same filtered list, so header names and row values come out in the same column order.
 * Speed, length and weight columns are converted to miles per hour, tenths of feet and tenths of
 * kips.
 */
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using Tormera.Common;
    using Tormera.Core.Converters;
    using Tormera.Devices.DataCollection.ADR.CommonHeader;

    /// <summary>
    /// Data writer for VEHICLE INFORMATION in PVROUT files.
    /// </summary>
    public class PvroutVehicleWriter
    {
        // PVROUT column IDs and writers
        private readonly List<VehicleFieldWriter> activeFields;

        private readonly TextWriter writer;
        /// <summary>
        /// Indexed directly by a vehicle's FlowNumber in the non-legacy flow column, so every
        /// FlowNumber written must be a valid index into this array.
        /// </summary>
        private readonly FlowDetails[] _flowLookup;
        private readonly SpeedConverter SpeedConverter = new SpeedConverter();
        private readonly LengthConverter LengthConverter = new LengthConverter();
        private readonly WeightConverter WeightConverter = new WeightConverter();

        /// <summary>
        /// Assigned once in the constructor and read by the column value functions at write time.
        /// </summary>
        private SpeedConverterParameter SpeedConverterParameter;
        private LengthConverterParameter LengthConverterParameter;
        private WeightConverterParameter WeightConverterParameter;

        private string GetAxleSpacings(Vehicle v)
        {
            // Always emits 13 wheelbase values (indices 0–12), so Wheelbase must hold at least 13
            // entries. The converter's last argument is 3 for indices 0–8 and 4 for indices 9–12.
            return string.Join(" ", Enumerable.Range(0, 13).Select(s => LengthConverter.GetConvertedValueField(v.Wheelbase[s], LengthConverterParameter, s < 9 ? 3 : 4)));
        }

        private string GetAxleSpacingHeader()
        {
            // Yields WB1 through WB13, one name for each of the 13 values from GetAxleSpacings.
            return string.Join(" ", Enumerable.Range(1, 13).Select(s => string.Format(CultureInfo.CurrentCulture, "WB{0}", s)));
        }

        private string GetAxleWeightHeader()
        {
            // Yields AW1 through AW14, matching the 14 values from GetAxleWeights.
            return string.Join(" ", Enumerable.Range(1, 14).Select(s => string.Format(CultureInfo.CurrentCulture, "AW{0}", s)));
        }

        private string GetAxleWeights(Vehicle v)
        {
            // Always emits 14 axle weights, so AxleWeight must hold at least 14 entries. The last
            // argument is 3 for indices 0–8 and 4 for indices 9–13.
            return string.Join(" ", Enumerable.Range(0, 14).Select(s => WeightConverter.GetConvertedValueField(v.AxleWeight[s], WeightConverterParameter, s < 9 ? 3 : 4)));
        }

        private static string GetAutoCalibrationEntries(Vehicle vehicle)
        {
            // A null result passed to TextWriter.Write writes nothing, so a vehicle with no factor
            // list adds no calibration lines.
            if (vehicle.AutomaticCalibrationFactors == null) return null;

            StringBuilder sb = new StringBuilder();

            foreach (var calFactor in vehicle.AutomaticCalibrationFactors)
            {
                // One line per factor: the value with six decimals, then a quoted label carrying
                // Lane plus 1.
                sb.AppendLine("{0:F6},\"AUTO CALIBRATION FOR ARRAY {1}\",".FormatWith(calFactor.Value, vehicle.Lane + 1));
            }

            return sb.ToString();
        }

        private static string GetTemperatureCalibrationEntries(Vehicle vehicle)
        {
            if (vehicle.TemperatureCalibrationFactors == null) return null;

            StringBuilder sb = new StringBuilder();

            foreach (var calFactor in vehicle.TemperatureCalibrationFactors)
            {
                // Same line layout as the automatic calibration entries, with a temperature label.
                sb.AppendLine("{0:F6},\"TEMPERATURE CALIBRATION FOR ARRAY {1}\",".FormatWith(calFactor.Value, vehicle.Lane + 1));
            }

            return sb.ToString();
        }

        private string GetFlowInformation(Vehicle v)
        {
            // The flow table supplies both the lane and the direction. For example,
            // LaneNumberInSystem 2 with Forward true gives " 3+", because the " 0" format puts a
            // literal space before the number.
            var flow = _flowLookup[v.FlowNumber];
            return string.Format(CultureInfo.CurrentCulture,
                                        "{0: 0}{1}",
                                        flow.LaneNumberInSystem + 1,
                                        flow.Forward ? "+" : "-");
        }

        private string GetLegacyFlowInformation(Vehicle v)
        {
            // The legacy form takes the lane and direction from the vehicle itself and never reads
            // _flowLookup. For example, Lane 0 in reverse gives " 1-".
            return string.Format(CultureInfo.CurrentCulture,
                                        "{0: 0}{1}",
                                        v.Lane + 1,
                                        v.Forward ? "+" : "-");
        }

        /// <summary>
        /// Utility function to define constant field writers
        /// </summary>
        private class VehicleFieldWriter
        {
            public VehicleFieldWriter(PvrVehicleDetailFlags detailFlag, Func<string> header, Func<Vehicle, string> value)
            {
                DetailFlag = detailFlag;
                GetHeader = header;
                GetValue = value;
            }

            /// <summary>
            /// Compared with the requested detail flags in the constructor to decide whether this
            /// column is written.
            /// </summary>
            public PvrVehicleDetailFlags DetailFlag { get; private set; }

            /// <summary>
            /// Called on every HeaderString access, so header text is produced on demand rather
            /// than stored.
            /// </summary>
            public Func<string> GetHeader { get; private set; }

            public Func<Vehicle, string> GetValue { get; private set; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PvroutVehicleWriter"/> class.
        /// </summary>
        /// <param name="writer">Where to write the output</param>
        /// <param name="pvrVehicleDetailFlags">Describes the output columns</param>
        public PvroutVehicleWriter(TextWriter writer, PvrVehicleDetailFlags pvrVehicleDetailFlags, FlowDetails[] flowLookup) : this(writer, pvrVehicleDetailFlags, flowLookup, FileReaderSettings.Current.UseLegacyFlowProcessingForPvfOutput)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PvroutVehicleWriter"/> class.
        /// </summary>
        /// <param name="writer">Where to write the output</param>
        /// <param name="pvrVehicleDetailFlags">Describes the output columns</param>
        /// <param name="useLegacyFlowProcessing">Processes flow information using legacy flow table</param>
        public PvroutVehicleWriter(TextWriter writer, PvrVehicleDetailFlags pvrVehicleDetailFlags, FlowDetails[] flowLookup, bool useLegacyFlowProcessing)
        {
            this.writer = writer;
            _flowLookup = flowLookup;

            // Use English units regardless of computer locale
            this.SpeedConverterParameter = SpeedConverterParameter.MilesPerHour;
            this.LengthConverterParameter = LengthConverterParameter.TenthsOfFeet;
            this.WeightConverterParameter = WeightConverterParameter.TenthsOfKIPS;

            // Array order fixes the column order for both the header and the rows. An entry
            // survives when its flag shares any bit with pvrVehicleDetailFlags. For example,
            // ArrivalDate plus Speed gives the header "DD/MM/YY SPD".
            this.activeFields =
                new VehicleFieldWriter[]
                {
                   new VehicleFieldWriter(PvrVehicleDetailFlags.ArrivalDate,  () => "DD/MM/YY", (Vehicle v) => v.TimeStamp.ToString("dd/MM/yy", CultureInfo.InvariantCulture)),
                   new VehicleFieldWriter(PvrVehicleDetailFlags.ArrivalTime,  () => "HH:MM:SS", (Vehicle v) => v.TimeStamp.ToString("HH:mm:ss", CultureInfo.InvariantCulture)),
                   GetFlowFieldWriter(useLegacyFlowProcessing),
                   new VehicleFieldWriter(PvrVehicleDetailFlags.Status, () => "STAT", (Vehicle v) => v.StatusAsHex),
                   new VehicleFieldWriter(PvrVehicleDetailFlags.VehicleNumber, () => "VEHNO", (Vehicle v) => v.Number.AsSimpleFieldOfWidth(5)),
                   new VehicleFieldWriter(PvrVehicleDetailFlags.Class, () => "CL", (Vehicle v) => v.Class.AsSimpleFieldOfWidth(2)),
                   new VehicleFieldWriter(PvrVehicleDetailFlags.Speed, () => "SPD", (Vehicle v) => this.SpeedConverter.GetConvertedValueField(v.Speed, SpeedConverterParameter, 3)),
                   new VehicleFieldWriter(PvrVehicleDetailFlags.Headway, () => "HDWAY", (Vehicle v) => v.Headway.AsSimpleFieldOfWidth(5)),
                   new VehicleFieldWriter(PvrVehicleDetailFlags.Gap, () => "  GAP", (Vehicle v) => v.Gap.AsSimpleFieldOfWidth(5)),
                   new VehicleFieldWriter(PvrVehicleDetailFlags.MagneticLength, () => "LPL", (Vehicle v) => this.LengthConverter.GetConvertedValueField(v.MagneticLength, LengthConverterParameter, 3)),
                   new VehicleFieldWriter(PvrVehicleDetailFlags.GrossWeight, () => " GROSS", (Vehicle v) => this.WeightConverter.GetConvertedValueField(v.GrossWeight, WeightConverterParameter, 6)),
                   new VehicleFieldWriter(PvrVehicleDetailFlags.NumberOfAxles, () => "AX", (Vehicle v) => v.NumberOfAxles.AsSimpleFieldOfWidth(2)),
                   new VehicleFieldWriter(PvrVehicleDetailFlags.InterAxleSpacing, GetAxleSpacingHeader, GetAxleSpacings),
                   new VehicleFieldWriter(PvrVehicleDetailFlags.AxleWeights, GetAxleWeightHeader, GetAxleWeights)
                }.Where(p => (pvrVehicleDetailFlags & p.DetailFlag) != 0).ToList();
        }

        /// <summary>
        /// Both variants use the Flow flag and the "ARR" header. Only the source of the lane and
        /// direction differs.
        /// </summary>
        private VehicleFieldWriter GetFlowFieldWriter(bool useLegacyFlowProcessing)
        {
            if (useLegacyFlowProcessing)
            {
                return new VehicleFieldWriter(PvrVehicleDetailFlags.Flow, () => "ARR", GetLegacyFlowInformation);
            }

            return new VehicleFieldWriter(PvrVehicleDetailFlags.Flow, () => "ARR", GetFlowInformation);
        }

        /// <summary>
        /// Outputs result of "Read" action into PVROUT .txt file supplied
        /// </summary>
        /// <param name="vehicles">zero or more vehicles from the data file</param>
        public void WriteInformationFor(IEnumerable<Vehicle> vehicles)
        {
            // The second header line is the quoted column header string followed by a comma, and
            // data lines follow the start-of-data marker.
            writer.WriteLine(@"099, ""[PVR HEADER STRING]"",");
            writer.WriteLine("\"{0}\",", this.HeaderString);
            writer.WriteLine(@"501, ""[START OF DATA]"",");

            foreach (var vehicle in vehicles)
            {
                // Calibration output depends on each vehicle's own Fields, not on the
                // constructor's column flags. When present, it is written before that vehicle's
                // data line.
                if ((vehicle.Fields & PvrVehicleDetailFlags.Autocalibration) != 0)
                {
                    writer.Write(GetAutoCalibrationEntries(vehicle));
                }
                if ((vehicle.Fields & PvrVehicleDetailFlags.TemperatureCalibration) != 0)
                {
                    writer.Write(GetTemperatureCalibrationEntries(vehicle));
                }

                // Null column values are dropped rather than left as empty fields, and every data
                // line ends with a trailing space.
                writer.WriteLine(string.Join(" ", activeFields.Select(s => s.GetValue(vehicle)).Where(p => p != null)) + " ");
            }
        }

        /// <summary>
        /// Recomputed from activeFields on each read, with the names joined by single spaces.
        /// </summary>
        public string HeaderString
        {
            get
            {
                return string.Join(" ", this.activeFields.Select(s => s.GetHeader()));
            }
        }
    }
}
