using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.Drawing.Design;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Binned.Formatters;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.Utilities;

namespace Tormera.Devices.DataCollection.ADR.Binned
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using DorriVia.Binary;
    using Tormera.Core.Converters;
    using Tormera.Devices.DataCollection.ADR.Binned.Properties;
    using Tormera.Devices.DataCollection.ADR.Common;

    /// <summary>
    /// The header of a binned (.bin) file. After the common base header it holds, in order:
    /// the binned format version (1 byte: 0 or 1), the main interval in minutes (2 bytes, least
    /// significant first), the number of peak intervals (1 byte) and each peak interval (begin
    /// hour, end hour, interval: 3 bytes), the recorded speed, length and weight units (1 byte
    /// each), the class tree name (8 characters and a 0 byte), the number of flows (1 byte), the
    /// number of studies (1 byte) and each study, and - from version 1 - the optional bin data
    /// flags (one bit per OptionalBinFileData, 7 to a byte as in the base header) followed by one
    /// length-prefixed block for each flag set. The intervals follow the header. A header whose
    /// file information names another kind of file, or whose version or units are not one of
    /// these, is not read as binned.
    /// </summary>
    public class BinnedFileHeader : BaseFileHeader
    {
        private const int CurrentBinnedFormatVersion = 1;
        private const int ClassTreeNameLength = 8;

        private readonly StringField _classTreeName = new StringField(ClassTreeNameLength, true, true);
        private ExtensibleFlagField _optionalDataFlags = new ExtensibleFlagField(Enum.GetValues(typeof(OptionalBinFileData)).Length);
        private readonly Dictionary<OptionalBinFileData, AdrLengthBlock> _optionalData = new Dictionary<OptionalBinFileData, AdrLengthBlock>();

        public BinnedFileHeader()
        {
            BinnedFormatVersion = CurrentBinnedFormatVersion;
            PeakIntervals = new List<PeakIntervalEntry>();
            Studies = new BinnedStudyCollection();
        }

        [LocalizedDisplayName("BinnedFormatVersion")]
        public int BinnedFormatVersion { get; private set; }

        /// <summary>Length of the file's intervals in minutes.</summary>
        [LocalizedDisplayName("MainInterval")]
        public int MainInterval { get; set; }

        /// <summary>Hours of the day recorded with a shorter interval.</summary>
        [LocalizedDisplayName("PeakIntervals")]
        public List<PeakIntervalEntry> PeakIntervals { get; private set; }

        [LocalizedDisplayName("RecordedSpeedUnits")]
        public FileSpeedUnit RecordedSpeedUnits { get; set; }

        [LocalizedDisplayName("RecordedLengthUnits")]
        public FileLengthUnit RecordedLengthUnits { get; set; }

        [LocalizedDisplayName("RecordedWeightUnits")]
        public FileWeightUnit RecordedWeightUnits { get; set; }

        /// <summary>Name of the classification scheme the vehicles were classed by.</summary>
        [LocalizedDisplayName("ClassTreeName")]
        public string ClassTreeName
        {
            get => _classTreeName.ToString();
            set => _classTreeName.Value = value ?? string.Empty;
        }

        /// <summary>Number of flows of the recorder's arrays, and so the length of each study's flow mapping.</summary>
        [LocalizedDisplayName("NumberOfFlows")]
        public int NumberOfFlows { get; set; }

        [LocalizedDisplayName("Studies")]
        public BinnedStudyCollection Studies { get; private set; }

        /// <summary>The optional bin data blocks the file holds.</summary>
        [LocalizedDisplayName("OptionalBinnedData")]
        public IEnumerable<AdrLengthBlock> OptionalBinnedData => _optionalData.OrderBy(p => p.Key).Select(p => p.Value);

        public bool OptionalBinnedDataPresent(OptionalBinFileData data) => _optionalData.ContainsKey(data);

        public new void Read(Stream input)
        {
            base.Read(input);
            if (FileInformation != null && FileInformation.FileType != DataFileType.BinnedFormat1)
            {
                throw new InvalidDataException("The file information block names another kind of file.");
            }

            BinnedFormatVersion = ReadByte(input);
            if (BinnedFormatVersion > CurrentBinnedFormatVersion)
            {
                throw new InvalidDataException("Unsupported binned format version.");
            }

            var mainInterval = new WORDField();
            mainInterval.Read(input);
            MainInterval = mainInterval.Value;

            PeakIntervals.Clear();
            var peakIntervals = ReadByte(input);
            for (var i = 0; i < peakIntervals; i++)
            {
                PeakIntervals.Add(new PeakIntervalEntry(input));
            }

            RecordedSpeedUnits = (FileSpeedUnit)ReadByte(input);
            RecordedLengthUnits = (FileLengthUnit)ReadByte(input);
            RecordedWeightUnits = (FileWeightUnit)ReadByte(input);
            if (!Enum.IsDefined(RecordedSpeedUnits) || !Enum.IsDefined(RecordedLengthUnits) || !Enum.IsDefined(RecordedWeightUnits))
            {
                throw new InvalidDataException("The recorded units are not valid.");
            }

            _classTreeName.Read(input);
            NumberOfFlows = ReadByte(input);

            Studies.Clear();
            var studies = ReadByte(input);
            for (var i = 0; i < studies; i++)
            {
                var study = new BinnedStudy(NumberOfFlows);
                study.Read(input);
                Studies.Add(study);
            }

            _optionalData.Clear();
            _optionalDataFlags = new ExtensibleFlagField(Enum.GetValues(typeof(OptionalBinFileData)).Length);
            if (BinnedFormatVersion > 0)
            {
                _optionalDataFlags.Read(input);
                foreach (OptionalBinFileData data in Enum.GetValues(typeof(OptionalBinFileData)).Cast<OptionalBinFileData>().Distinct())
                {
                    if (_optionalDataFlags[(int)data])
                    {
                        _optionalData[data] = ReadOptionalBlock(input, data);
                    }
                }
            }
        }

        private static AdrLengthBlock ReadOptionalBlock(Stream input, OptionalBinFileData data)
        {
            switch (data)
            {
                case OptionalBinFileData.MaxInfo:
                    return new AdrBinnedHeaderMaximumLengths(input);
                case OptionalBinFileData.AxleCountInfo:
                    return new AdrBinnedRatioTimeoutBlock(input);
                default:
                    return new AdrLengthBlock(input);
            }
        }

        /// <summary>Writes the header in the current binned format version (1).</summary>
        public new bool Write(Stream output)
        {
            base.Write(output);

            output.WriteByte(CurrentBinnedFormatVersion);
            new WORDField { Value = MainInterval }.Write(output);
            output.WriteByte((byte)PeakIntervals.Count);
            foreach (var peakInterval in PeakIntervals)
            {
                peakInterval.Write(output);
            }

            output.WriteByte((byte)RecordedSpeedUnits);
            output.WriteByte((byte)RecordedLengthUnits);
            output.WriteByte((byte)RecordedWeightUnits);
            _classTreeName.Write(output);
            output.WriteByte((byte)NumberOfFlows);
            output.WriteByte((byte)Studies.Count);
            foreach (var study in Studies)
            {
                study.Write(output);
            }

            foreach (OptionalBinFileData data in Enum.GetValues(typeof(OptionalBinFileData)).Cast<OptionalBinFileData>().Distinct())
            {
                _optionalDataFlags[(int)data] = _optionalData.ContainsKey(data);
            }

            _optionalDataFlags.Write(output);
            foreach (var block in OptionalBinnedData)
            {
                block.Write(output);
            }

            return true;
        }

        private static int ReadByte(Stream input)
        {
            var value = input.ReadByte();
            if (value < 0)
            {
                throw new EndOfStreamException();
            }

            return value;
        }

        /// <summary>
        /// The header as text lines: the base header, then the binned header with the heading
        /// limits of speed and length headings in the units the parameters give, then the line
        /// that opens the data.
        /// </summary>
        public string ToString(ConverterParameterSet conversionParameters)
        {
            var culture = CultureInfo.InvariantCulture;
            var writer = new StringWriter(CultureInfo.CurrentCulture);
            writer.Write(base.ToString());
            writer.WriteLine(BinnedDataText.HeaderTitle);
            writer.WriteLine(string.Format(culture, BinnedDataText.FormatVersionLine, BinnedFormatVersion));
            writer.WriteLine(string.Format(culture, BinnedDataText.MainIntervalLine, MainInterval));
            writer.WriteLine(string.Format(culture, BinnedDataText.PeakIntervalCountLine, PeakIntervals.Count));
            for (var i = 0; i < PeakIntervals.Count; i++)
            {
                writer.WriteLine(string.Format(culture, BinnedDataText.PeakIntervalLine, PeakIntervals[i], i + 1));
            }

            writer.WriteLine(string.Format(culture, BinnedDataText.SpeedUnitsLine, RecordedSpeedUnits));
            writer.WriteLine(string.Format(culture, BinnedDataText.LengthUnitsLine, RecordedLengthUnits));
            writer.WriteLine(string.Format(culture, BinnedDataText.WeightUnitsLine, RecordedWeightUnits));
            writer.WriteLine(string.Format(culture, BinnedDataText.ClassTreeNameLine, ClassTreeName));
            writer.WriteLine(string.Format(culture, BinnedDataText.NumberOfFlowsLine, NumberOfFlows));
            writer.WriteLine(string.Format(culture, BinnedDataText.NumberOfStudiesLine, Studies.Count));
            for (var s = 0; s < Studies.Count; s++)
            {
                var study = Studies[s];
                writer.WriteLine(string.Format(culture, BinnedDataText.StudyLine, s + 1));
                writer.WriteLine(string.Format(culture, BinnedDataText.FlowMappingLine, string.Join(" ", study.FlowMapping)));
                writer.WriteLine(string.Format(culture, BinnedDataText.ChannelsLine, study.Channels));
                for (var h = 0; h < study.Headings.Count; h++)
                {
                    var heading = study.Headings[h];
                    writer.WriteLine(string.Format(culture, BinnedDataText.HeadingLine, (int)heading.Type,
                        string.Join(" ", heading.Limits.Select(l => LimitText(heading.Type, l, conversionParameters))), h + 1));
                }
            }

            foreach (var block in OptionalBinnedData)
            {
                writer.WriteLine(block);
            }

            writer.WriteLine(BinnedDataText.StartOfData);
            return writer.ToString();
        }

        private static string LimitText(BinnedStudyHeadingType type, int limit, ConverterParameterSet parameters)
        {
            if (limit == BinHeadingInfo.CatchAllLimit)
            {
                return limit.ToString(CultureInfo.InvariantCulture);
            }

            switch (type)
            {
                case BinnedStudyHeadingType.Speed:
                    return new SpeedConverter().GetConvertedValueField(limit, parameters.SpeedParameter, 0);
                case BinnedStudyHeadingType.Length:
                    return new LengthConverter().GetConvertedValueField(limit, parameters.LengthParameter, 0);
                default:
                    return limit.ToString(CultureInfo.InvariantCulture);
            }
        }
    }
}
