using System;
using System.IO;
using System.Runtime.CompilerServices;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Tests.AdrFiles
{
    /// <summary>
    /// Makes the small sample files kept in the Data folder beside these tests: binned files
    /// through the binned file's own writer, a per-vehicle file from its documented layout (the
    /// code has no per-vehicle writer). <see cref="Path"/> finds a kept sample.
    /// </summary>
    internal static class AdrSamples
    {
        /// <summary>The loaders open files for themselves alone, so the tests that read the samples run one after another.</summary>
        public const string Collection = "ADR sample files";

        public const string Site = "0000000SITE1";
        public const string Station = "000000000001";

        /// <summary>Speed limits of the sample study, in millimetres per second: 20 and 25 mph, then the catch-all.</summary>
        public static readonly int[] SpeedLimits = { 8941, 11176, 65534 };

        public static string DataFolder([CallerFilePath] string thisFile = null)
            => System.IO.Path.Combine(System.IO.Path.GetDirectoryName(thisFile), "Data");

        public static string Path(string name) => System.IO.Path.Combine(DataFolder(), name);

        /// <summary>
        /// A binned file of one two-tube array: one study of speed (3 bins) by channel (2), so each
        /// interval holds 1 array counter and 6 bins. Interval n (from 0) holds counters
        /// valueBase + n*10 + 1 to valueBase + n*10 + 7.
        /// </summary>
        public static AdrBinnedDataFile BinnedFile(DateTime start, int intervals, int mainInterval = 60, string site = Site, string station = Station, int valueBase = 0)
        {
            var file = new AdrBinnedDataFile();
            FillBaseHeader(file, start, start.AddMinutes(intervals * mainInterval), DataFileTypeCode.Binned);
            file.SiteID = site;
            file.StationID = station;
            file.MainInterval = mainInterval;
            file.RecordedSpeedUnits = FileSpeedUnit.MPH;
            file.RecordedLengthUnits = FileLengthUnit.FEET;
            file.RecordedWeightUnits = FileWeightUnit.KIPS;
            file.ClassTreeName = "SCHEME01";
            file.NumberOfFlows = 2;

            var study = new BinnedStudy(2) { FlowMapping = new[] { 0, 1 }, Channels = 2 };
            study.Headings[0].Type = BinnedStudyHeadingType.Speed;
            study.Headings[0].Limits = SpeedLimits;
            study.Headings[1].Type = BinnedStudyHeadingType.Channel;
            study.Headings[1].Limits = new[] { 0, 65534 };
            file.Studies.Add(study);

            for (var i = 0; i < intervals; i++)
            {
                var interval = new BinnedDataInterval(1 + study.ValuesThisStudy())
                {
                    FullStartTime = start.AddMinutes(i * mainInterval),
                    FullEndTime = start.AddMinutes((i + 1) * mainInterval)
                };
                for (var v = 0; v < interval.Values.Length; v++)
                {
                    interval.Values[v] = valueBase + (i * 10) + v + 1;
                }

                file.Data.Add(interval);
            }

            return file;
        }

        private enum DataFileTypeCode : byte
        {
            Pvr = 0x00,
            Binned = 0x10
        }

        private static void FillBaseHeader(BaseFileHeader header, DateTime started, DateTime finished, DataFileTypeCode type)
        {
            header.Started = started;
            header.Finished = finished;
            header.ESN = "0011223344556677";
            header.FirmwareVersion = "20.01";
            header.CommID = 7;
            header.StationID = Station;
            header.SiteID = Site;
            header.NumberOfArrays = 1;
            header.BasicArrayInfo = new ADRSensorArrayBlock(1, ADRSensorArrayType.AT_2TUBE);
            ((AdrFileInfoBlock)header.AddOptionalDataBlock(OptionalBaseFileData.AdditionalFileInfo)).FileType = (Tormera.Common.DataFileType)((byte)type >> 4);
        }

        /// <summary>
        /// A per-vehicle file of one two-tube array recording axles, speed, class and gross weight,
        /// with two vehicles: 10:05:30.5 flow 0, 2 axles, 22352 mm/s (50 mph), class 2, 1500 kg;
        /// 10:20:00.0 flow 1, 3 axles, 26822 mm/s (60 mph), class 5, 9000 kg (or <paramref name="secondGross"/>).
        /// </summary>
        public static byte[] PvrFile(int secondGross = 9000)
        {
            var output = new MemoryStream();
            var header = new BaseFileHeader();
            FillBaseHeader(header, new DateTime(2024, 3, 15, 10, 0, 0), new DateTime(2024, 3, 15, 11, 0, 0), DataFileTypeCode.Pvr);
            header.Write(output);

            output.WriteByte(0);                                    // PVR format version
            output.WriteByte(0x87);                                 // vehicle details 0-6: axles, speed, class
            output.WriteByte(0x08);                                 // details 7-13: gross weight (10)
            output.Write(System.Text.Encoding.ASCII.GetBytes("SCHEME01"));
            output.WriteByte(0);
            output.WriteByte(0);                                    // no optional header blocks
            output.Write(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF });    // class mask of the one array

            WriteVehicle(output, new DateTime(2024, 3, 15, 10, 5, 30, 500), 0, 2, 22352, 2, 1500);
            WriteVehicle(output, new DateTime(2024, 3, 15, 10, 20, 0), 1, 3, 26822, 5, secondGross);
            return output.ToArray();
        }

        private static void WriteVehicle(Stream output, DateTime arrived, int flow, int axles, int speed, int vehicleClass, int gross)
        {
            output.WriteByte(0x87);                                 // axles, speed, class, and an extension block
            var packed = (uint)((arrived.Second * 10) + (arrived.Millisecond / 100))
                         | ((uint)arrived.Minute << 10) | ((uint)arrived.Hour << 16)
                         | ((uint)arrived.Day << 21) | ((uint)arrived.Month << 26);
            output.Write(BitConverter.GetBytes(packed));
            output.WriteByte((byte)flow);
            output.WriteByte((byte)axles);
            output.Write(BitConverter.GetBytes((ushort)speed));
            output.WriteByte((byte)(vehicleClass - 1));
            var weight = new MemoryStream();
            new ADRData { Value = gross }.Write(weight);
            output.WriteByte(0x08);                                 // extension: gross weight
            output.WriteByte((byte)(2 + weight.Length));
            output.Write(weight.ToArray());
        }

        /// <summary>
        /// A setup of two two-tube arrays at the sample site recording 15-minute binned data of
        /// one study, speed (the default speed limits) by channel (the default four channels).
        /// </summary>
        public static ADRSetupFile SetupFile()
        {
            var setup = new ADRSetupFile();
            setup.CreateIfNotPresent(SetupFileBaseIdentifier.SetupFileInformation);
            setup.SetupDetails.FileCreator = "Tormera.Tests";
            setup.SetupDetails.ShortDescription = "Two lanes";

            setup.CreateIfNotPresent(SetupFileBaseIdentifier.SiteDetails);
            setup.SiteDetails.SiteId = Site;
            setup.SiteDetails.StationNumber = Station;

            setup.CreateIfNotPresent(SetupFileBaseIdentifier.ArraySettings);
            setup.ArraySettings.CreateIfNotPresent(ArraySettingsIdentifier.ArrayDetails);
            for (var array = 1; array <= 2; array++)
            {
                setup.ArraySettings.ArrayDetails.CreateIfNotPresent(array);
                setup.ArraySettings.ArrayDetails[array].ArrayType = ADRSensorArrayType.AT_2TUBE;
                setup.ArraySettings.ArrayDetails[array].PrimaryDirection = array == 1 ? 0 : 180;
            }

            setup.ArraySettings.ActiveArrayCount = 2;

            setup.CreateIfNotPresent(SetupFileBaseIdentifier.BinnedData);
            setup.BinnedData.RecordBinnedData = true;
            setup.BinnedData.Interval = 15;
            setup.BinnedData.StudyDetails = new StudyTable();
            var study = new StudySettings();
            study.CreateIfNotPresent(StudySettingDetail.Headings);
            study.Headings.CreateIfNotPresent(1);
            study.Headings.CreateIfNotPresent(2);
            study.Headings[2].HeadingType = BinnedStudyHeadingType.Speed;
            study.Headings[2].Limits = DefaultHeadingSettings.For(BinnedStudyHeadingType.Speed).Limits;
            study.FlowMapping = new FlowMappingDetails(new[] { 0, 1, 2, 3 });
            setup.BinnedData.StudyDetails.Add(1, study);
            return setup;
        }
    }
}
