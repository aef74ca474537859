/*
 * Holds the alarm setting block: nine limits covering wheel, axle, axle group and gross loads, a
 * bridge formula value, maximum and minimum speed, acceleration and deceleration. A block is built
 * either from explicit values or from a stream. In the stream case the base class reads the
 * length-prefixed block, and the fields are then parsed from its Data bytes. Read and Write walk
 * the nine fields in one fixed order, which is the binary layout of the block. ToString turns the
 * load and speed values into display text through WeightConverter and SpeedConverter, passing a
 * unit parameter for the axle group, gross and bridge values.
 */
using System.Globalization;
using System.IO;
using Tormera.Core.Converters;
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    /// <summary>
    /// This is the primary ALARM SETTING block.
    /// </summary>
    public class AlarmThresholds : AdrLengthBlock
    {
        #region Constructors
        public AlarmThresholds(ushort maxWheelLoad, ushort maxAxleLoad, int maxAxleGrpLd, int maxGrossWeight, int maxBridgeFrm, ushort maxSpeed, ushort minSpeed, ushort acceleration, ushort deceleration)
        {
            // Must run before the assignments below, because the field objects are only created
            // there and every property is null until then.
            InitializeMembers();

            // Set all values to the initial settings
            MaxWheelLoad.Value = maxWheelLoad;
            MaxAxleLoad.Value = maxAxleLoad;
            MaxAxleGrpLd.Value = maxAxleGrpLd;
            MaxGrossWeight.Value = maxGrossWeight;
            MaxBridgeFrm.Value = maxBridgeFrm;
            wMaxSpeed.Value = maxSpeed;
            wMinSpeed.Value = minSpeed;
            wAcceleration.Value = acceleration;
            wDeceleration.Value = deceleration;
        }
        /// <summary>
        /// Parsing reads from a MemoryStream over the Data buffer filled by the base constructor,
        /// not from input itself.
        /// </summary>
        public AlarmThresholds(Stream input) : base(input)
        {
            InitializeMembers();
            MemoryStream memoryStream = new MemoryStream(Data);
            Read(memoryStream);
        }
        #endregion // Constructors

        #region Nested Data 
        public WORDField MaxWheelLoad { get; private set; }

        public WORDField MaxAxleLoad { get; private set; }

        /// <summary>
        /// Unlike the word fields this is ADRData, and ToString converts it to a decimal rather
        /// than a string.
        /// </summary>
        public ADRData MaxAxleGrpLd { get; private set; } // tenths of kips

        public ADRData MaxGrossWeight { get; private set; } // kips
        /// <summary>
        /// Formatted with the HundredthsOfHalfKilogram converter parameter in ToString.
        /// </summary>
        public ADRData MaxBridgeFrm { get; private set; }

        public WORDField wMaxSpeed { get; private set; }
        public WORDField wMinSpeed { get; private set; }
        public WORDField wAcceleration { get; private set; }
        public WORDField wDeceleration { get; private set; }
        #endregion // Nested Data

        #region Implementation of IBinaryData
        /// <summary>
        /// The call order here is the binary layout that Write and the stream constructor depend
        /// on, so any change must be mirrored in Write.
        /// </summary>
        public override void Read(Stream input)
        {
            MaxWheelLoad.Read(input);
            MaxAxleLoad.Read(input);
            MaxAxleGrpLd.Read(input);
            MaxGrossWeight.Read(input);
            MaxBridgeFrm.Read(input);
            wMaxSpeed.Read(input);
            wMinSpeed.Read(input);
            wAcceleration.Read(input);
            wDeceleration.Read(input);
        }

        public override bool Write(Stream output)
        {
            MaxWheelLoad.Write(output);
            MaxAxleLoad.Write(output);
            MaxAxleGrpLd.Write(output);
            MaxGrossWeight.Write(output);
            MaxBridgeFrm.Write(output);
            wMaxSpeed.Write(output);
            wMinSpeed.Write(output);
            wAcceleration.Write(output);
            wDeceleration.Write(output);

            // Returns true whatever the individual field writes report.
            return (true);
        }
        #endregion // Implementation of IBinaryData

        #region Base Class Overrides
        /// <summary>
        /// Writes the header title, then one labelled line per field in the same order as the
        /// binary layout.
        /// </summary>
        public override string ToString()
        {
            StringWriter stringWriter = new StringWriter();

            stringWriter.WriteLine(AlarmThresholdsText.HeaderTitle);

            var weightConverter = new WeightConverter();
            var speedConverter = new SpeedConverter();

            var formattedMaxWheelLoad = (string)weightConverter.Convert(MaxWheelLoad.Value, typeof(string), null, CultureInfo.CurrentCulture);
            stringWriter.WriteLine(AlarmThresholdsText.MaxWheelWeightAttribute, formattedMaxWheelLoad);

            var formattedMaxAxleLoad = (string)weightConverter.Convert(MaxAxleLoad.Value, typeof(string), null, CultureInfo.CurrentCulture);
            stringWriter.WriteLine(AlarmThresholdsText.MaxAxleWeightAttribute, formattedMaxAxleLoad);

            // Converted to decimal with TenthsOfKIPS, so the composite format string, not the
            // converter, decides how the number is shown.
            var formattedMaxAxleGroupLoad = (decimal)weightConverter.Convert(MaxAxleGrpLd.Value, typeof(decimal), WeightConverterParameter.TenthsOfKIPS, CultureInfo.CurrentCulture);
            stringWriter.WriteLine(AlarmThresholdsText.MaxGroupWeightAttribute, formattedMaxAxleGroupLoad);

            var formattedMaxGrossWeight = (string)weightConverter.Convert(MaxGrossWeight.Value, typeof(string), WeightConverterParameter.GrossInKIPS, CultureInfo.CurrentCulture);
            stringWriter.WriteLine(AlarmThresholdsText.MaxGrossWeightAttribute, formattedMaxGrossWeight);

            var formattedBridgeFormula = (string)weightConverter.Convert(MaxBridgeFrm.Value, typeof(string), WeightConverterParameter.HundredthsOfHalfKilogram, CultureInfo.CurrentCulture);
            stringWriter.WriteLine(AlarmThresholdsText.BridgeFormulaAttribute, formattedBridgeFormula);

            var formattedMaxSpeed = (string)speedConverter.Convert(wMaxSpeed.Value, typeof(string), null, CultureInfo.CurrentCulture);
            stringWriter.WriteLine(AlarmThresholdsText.MaxSpeedAttribute, formattedMaxSpeed);

            var formattedMinSpeed = (string)speedConverter.Convert(wMinSpeed.Value, typeof(string), null, CultureInfo.CurrentCulture);
            stringWriter.WriteLine(AlarmThresholdsText.MinSpeedAttribute, formattedMinSpeed);

            // Acceleration and deceleration are written as raw values with no unit conversion.
            stringWriter.WriteLine(AlarmThresholdsText.OverAcceleratedAttribute, wAcceleration.Value);

            // Write rather than WriteLine, so the text ends without a trailing line break.
            stringWriter.Write(AlarmThresholdsText.OverDeceleratedAttribute, wDeceleration.Value);

            return (stringWriter.ToString());
        }
        #endregion // Base Class Overrides

        #region Implementation
        /// <summary>
        /// Creates fresh, empty field objects; both constructors call it before touching any field.
        /// </summary>
        protected void InitializeMembers()
        {
            MaxWheelLoad = new WORDField();
            MaxAxleLoad = new WORDField();
            MaxAxleGrpLd = new ADRData(); // tenths of kips
            MaxGrossWeight = new ADRData(); // kips
            MaxBridgeFrm = new ADRData();
            wMaxSpeed = new WORDField();
            wMinSpeed = new WORDField();
            wAcceleration = new WORDField();
            wDeceleration = new WORDField();
        }
        #endregion // Implementation
    }
}
