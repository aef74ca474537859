using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.Reporting;
using StructureMap;
using Tormera.Common;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Reports
{
    /// <summary>
    /// Each report of the catalogue (<see cref="StandardReports"/>) made as the report entries make it
    /// (Create, then data bound at print time through DataSourceDemanded), printed from the ADR sample
    /// files and exported; the exported text holds the sample's counts. The binned sample is one day of
    /// hourly speed by channel (see <see cref="AdrSamples.BinnedFile"/>): interval n of the morning
    /// holds bins 2..4 (lane 1) and 5..7 (lane 2) plus n*10, the afternoon's are 1000 higher; binned
    /// reports of other headings read the same counts under that heading. The binned data comes from the
    /// named providers of the reporting registry, as the report entries take it.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class ReportCatalogueTests : IDisposable
    {
        private readonly CultureInfo _culture = CultureInfo.CurrentCulture;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly IContainer _container = ObjectFactory.Container.GetNestedContainer();

        public ReportCatalogueTests(CommonStartupFixture startup)
        {
            Assert.NotNull(startup);
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = _culture;
            _container.Dispose();
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// The named provider of the registry, from the container the start-up builds; the weekly volume
        /// report, for which no provider is named, takes the weekly provider of lanes.
        /// </summary>
        private IDeviceBinnedDataProvider Provider(string name) => name == "WeeklyVolume"
            ? new DeviceWeeklyBinnedClassDataProvider(new CombinedBinnedDataFiles(), BinnedStudyHeadingType.Lane)
            : _container.GetInstance<IDeviceBinnedDataProvider>(name);

        /// <summary>The day of the samples, its counts binned by <paramref name="heading"/> and channel.</summary>
        private static IDeviceBinnedDataProvider WithTheDay(IDeviceBinnedDataProvider provider, BinnedStudyHeadingType heading)
        {
            foreach (var (hour, valueBase) in new[] { (0, 0), (12, 1000) })
            {
                var file = AdrSamples.BinnedFile(new DateTime(2024, 3, 15, hour, 0, 0), 12, valueBase: valueBase);
                file.Studies[0].Headings[0].Type = heading;
                provider.AddFile(file);
            }

            return provider;
        }

        private static PvrDataFile PvrSample()
        {
            Assert.True(new PvrDataFileLoader().TryLoadFromStream(new MemoryStream(AdrSamples.PvrFile()), out var pvr));
            return pvr;
        }

        private string Export(XtraReport report, string name, ReportOutputFormat format = ReportOutputFormat.Text)
        {
            var path = Path.Combine(_folder, name);
            switch (format)
            {
                case ReportOutputFormat.PortableDocument: report.ExportToPdf(path); break;
                case ReportOutputFormat.Excel: report.ExportToXlsx(path); break;
                default: report.ExportToText(path); break;
            }

            return path;
        }

        /// <summary>The lines of an exported text file, each with its runs of spaces made one.</summary>
        private static List<string> Lines(string path) =>
            File.ReadAllLines(path).Select(l => Regex.Replace(l.Trim(), @"\s+", " ")).ToList();

        private List<string> ExportBinned(ReportId id, string providerName, BinnedStudyHeadingType heading)
        {
            var provider = WithTheDay(Provider(providerName), heading);
            var report = StandardReports.OfType(id).Create(null);
            report.BindDataSourceDemandedToBinnedDataProvider(provider);
            return Lines(Export(report, id + ".txt"));
        }

        [Fact]
        public void VolumeByCalendarDayHoldsTheLaneCountsTotalsAndPeakHours()
        {
            var lines = ExportBinned(ReportId.VolumeSummaryUsingCalendarDay, "Volume", BinnedStudyHeadingType.Speed);

            Assert.Contains("Volume Report", lines);
            Assert.Contains("Time Lane 1 Lane 2 Total", lines);
            Assert.Contains("00:00 9 18 27", lines);
            Assert.Contains("23:00 3339 3348 6687", lines);
            Assert.Contains("Total 40176 40392 80568", lines);
            Assert.Contains("AM Peak Hour 687 at 11:00", lines);
            Assert.Contains("PM Peak Hour 6687 at 23:00", lines);
            Assert.Contains("Maximum Interval 3339 3348 6687", lines);
        }

        /// <summary>
        /// One case a binned report of the catalogue: the title it prints, a line of the sample's
        /// counts and the line of its totals.
        /// </summary>
        [Theory]
        [InlineData(ReportId.VolumeSummary24HourChunks, "Volume", BinnedStudyHeadingType.Speed, "Volume Report (24 Hour Periods)", "00:00 9 18 27", "Total 40176 40392 80568")]
        [InlineData(ReportId.SpeedSummaryUsingCalendarDay, "Speed", BinnedStudyHeadingType.Speed, "Speed Summary by Calendar Day", "03/15/2024 Lane 1 13368 13392 13416 40176", "Total 26808 26856 26904 80568")]
        [InlineData(ReportId.SpeedSummary24HourChunks, "Speed", BinnedStudyHeadingType.Speed, "Speed Summary by 24 Hour Period", "03/15/2024 Lane 2 13440 13464 13488 40392", "Total 26808 26856 26904 80568")]
        [InlineData(ReportId.ClassBySpeedUsingCalendarDay, "SpeedByClass", BinnedStudyHeadingType.Speed, "Class by Speed by Calendar Day", "03/15/2024 All Classes 26808 26856 26904 80568", "Percent 33.3% 33.3% 33.4%")]
        [InlineData(ReportId.ClassBySpeed24HourChunks, "SpeedByClass", BinnedStudyHeadingType.Speed, "Class by Speed by 24 Hour Period", "03/15/2024 All Classes 26808 26856 26904 80568", "Percent 33.3% 33.3% 33.4%")]
        [InlineData(ReportId.ClassSummaryUsingCalendarDay, "Class", BinnedStudyHeadingType.Class, "Class Summary by Calendar Day", "23:00 1115 1116 1117", "Day Total 13440 13464 13488 40392")]
        [InlineData(ReportId.ClassSummary24HourChunks, "Class", BinnedStudyHeadingType.Class, "Class Summary by 24 Hour Period", "00:00 7 9 11 27", "Day Total 26808 26856 26904 80568")]
        [InlineData(ReportId.LengthSummaryUsingCalendarDay, "Length", BinnedStudyHeadingType.Length, "Length Summary by Calendar Day", "00:00 2 3 4", "Day Total 13368 13392 13416 40176")]
        [InlineData(ReportId.LengthSummary24HourChunks, "Length", BinnedStudyHeadingType.Length, "Length Summary by 24 Hour Period", "23:00 2227 2229 2231 6687", "Day Total 26808 26856 26904 80568")]
        [InlineData(ReportId.HeadwaySummaryUsingCalendarDay, "Headway", BinnedStudyHeadingType.Headway, "Headway Summary by Calendar Day", "00:00 5 6 7", "Day Total 13440 13464 13488 40392")]
        [InlineData(ReportId.HeadwaySummary24HourChunks, "Headway", BinnedStudyHeadingType.Headway, "Headway Summary (24 Hour Periods)", "23:00 2227 2229 2231 6687", "Day Total 26808 26856 26904 80568")]
        [InlineData(ReportId.GapSummaryUsingCalendarDay, "Gap", BinnedStudyHeadingType.Gap, "Gap Summary by Calendar Day", "00:00 7 9 11 27", "Day Total 26808 26856 26904 80568")]
        [InlineData(ReportId.GapSummary24HourChunks, "Gap", BinnedStudyHeadingType.Gap, "Gap Summary (24 Hour Periods)", "23:00 1112 1113 1114", "Day Total 13368 13392 13416 40176")]
        [InlineData(ReportId.WeeklyVolumeSummaryV2, "WeeklyVolume", BinnedStudyHeadingType.Speed, "Weekly Volume Summary", "00:00 Lane 2 18 18 18 18", "Week Total 80568 80568 80568 80568")]
        [InlineData(ReportId.WeeklySpeedSummary, "WeeklySpeed", BinnedStudyHeadingType.Speed, "Weekly Speed Summary", "23:00 20 - 25 2229 2229 2229 2229", "Week Total 80568 80568 80568 80568")]
        [InlineData(ReportId.WeeklyClassSummary, "WeeklyClass", BinnedStudyHeadingType.Class, "Weekly Class Summary", "00:00 Class 3 11 11 11 11", "Week Total 80568 80568 80568 80568")]
        [InlineData(ReportId.MonthlySpeed, "Speed", BinnedStudyHeadingType.Speed, "Monthly Speed", "03/15/2024 Lane 1 13368 13392 13416 40176", "Daily Average 26808 26856 26904 80568")]
        [InlineData(ReportId.MonthlyClass, "Class", BinnedStudyHeadingType.Class, "Monthly Class", "All Lane 2 00:00 5 6 7 18", "Daily Total 26808 26856 26904 80568")]
        [InlineData(ReportId.MonthlyClassSummary, "Class", BinnedStudyHeadingType.Class, "Monthly Class Summary", "All Interval Total 2227 2229 2231 6687", "Daily Total 26808 26856 26904 80568")]
        [InlineData(ReportId.DailyAsRecorded, "AsRecorded", BinnedStudyHeadingType.Speed, "Daily As Recorded", "Lane 2 23:00 1115 1116 1117 3348", "Daily Total 26808 26856 26904 80568")]
        public void BinnedReportHoldsTheSampleCountsAndTotals(ReportId id, string provider, BinnedStudyHeadingType heading, string title, string line, string totals)
        {
            var lines = ExportBinned(id, provider, heading);

            Assert.Contains(title, lines);
            Assert.Contains(line, lines);
            Assert.Contains(totals, lines);
        }

        /// <summary>The per-vehicle reports list the two vehicles of the sample with lane, axles, class and speed.</summary>
        [Theory]
        [InlineData(ReportId.IndividualVehicleAllChannelsCombined, "Individual Vehicles", "03/15/2024 10:05:30.50 1+ 2 2 50 0000", "03/15/2024 10:20:00.00 1- 3 5 60 0000")]
        [InlineData(ReportId.IndividualVehicleByChannel, "Individual Vehicles by Channel", "03/15/2024 10:05:30.50 1+ 2 2 50 0000", "03/15/2024 10:20:00.00 1- 3 5 60 0000")]
        [InlineData(ReportId.WideFormatIndividualVehicle, "Individual Vehicles", "10:05:30 1+ 2 2 50 0000 3.3", "10:20:00 1- 3 5 60 0000 19.8")]
        [InlineData(ReportId.AdaptiveVehicleReport, "Adaptive Vehicle Report", "03/15/2024 10:05:30.50 1+ 2 50.0 0000", "03/15/2024 10:20:00.00 1- 5 60.0 0000")]
        public void VehicleReportListsEachVehicleOfTheSample(ReportId id, string title, string first, string second)
        {
            var data = PvrSample().GetReportableVehicleData();
            var report = StandardReports.OfType(id).Create(null);
            report.BindDataSourceDemandedTo(r => r.DataSource = new[] { data });

            var lines = Lines(Export(report, id + ".txt"));

            Assert.Contains(title, lines);
            Assert.Contains(first, lines);
            Assert.Contains(second, lines);
        }

        /// <summary>
        /// The gross weight reports bin the sample's vehicles by gross weight for each channel's interval,
        /// from the weight data the per-vehicle processor makes; both vehicles weigh under the first limit.
        /// </summary>
        [Theory]
        [InlineData(ReportId.GrossWeightByChannel, "Gross Vehicle Weight by Channel")]
        [InlineData(ReportId.GrossWeightSummary, "Gross Vehicle Weight Summary")]
        public void GrossWeightReportCountsTheVehiclesOfEachWeightBin(ReportId id, string title)
        {
            var study = new BinnedStudy(2) { FlowMapping = new[] { 0, 1 }, Channels = 2 };
            study.Headings[0].Type = BinnedStudyHeadingType.Gross;
            study.Headings[0].Limits = new[] { 5000, 65534 };
            study.Headings[1].Type = BinnedStudyHeadingType.Channel;
            study.Headings[1].Limits = new[] { 0, 65534 };
            study.Headings[2].Limits = new[] { 65534 };
            var context = new PvrFileToReportableWeightProcessingContext(study);
            new PvrFileToReportableBinnedDataProcessor(60, context).GetProcessedDataContext(new[] { PvrSample() });
            var data = context.GetFinalizedDataAs<ReportableBinnedWeightData>();
            var report = StandardReports.OfType(id).Create(null);
            report.BindDataSourceDemandedTo(r => r.DataSource = new[] { data });

            var lines = Lines(Export(report, id + ".txt"));

            Assert.Contains(title, lines);
            Assert.Contains("03/15/2024 < 5000 > 5000 Total Average Weight", lines);
            Assert.Contains("10:00 2 0 2 11.6", lines);
        }

        /// <summary>The output formats the report steps ask for hold the same values: PDF as text in its page, XLSX as numbers in its sheet.</summary>
        [Fact]
        public void PdfAndSpreadsheetExportsHoldTheReportValues()
        {
            var provider = WithTheDay(Provider("Volume"), BinnedStudyHeadingType.Speed);
            var report = StandardReports.OfType(ReportId.VolumeSummaryUsingCalendarDay).Create(null);
            report.BindDataSourceDemandedToBinnedDataProvider(provider);

            var pdf = File.ReadAllText(Export(report, "volume.pdf", ReportOutputFormat.PortableDocument));
            using var xlsx = ZipFile.OpenRead(Export(report, "volume.xlsx", ReportOutputFormat.Excel));
            using var sheet = new StreamReader(xlsx.Entries.First(e => e.FullName.StartsWith("xl/worksheets/", StringComparison.Ordinal)).Open());
            var cells = sheet.ReadToEnd();

            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("PM Peak Hour", pdf);
            Assert.Contains("80568", pdf);
            Assert.Contains("<v>80568</v>", cells);
            Assert.Contains("<v>3339</v>", cells);
        }

        [Fact]
        public void VolumeReportOfFiveColumnsOrFewerIsTheSameTableOnAPortraitPage()
        {
            var provider = WithTheDay(Provider("Volume"), BinnedStudyHeadingType.Speed);
            var report = StandardReports.OfType(ReportId.VolumeSummaryUsingCalendarDay).Create(provider.GetCurrentDataContext());
            report.BindDataSourceDemandedToBinnedDataProvider(provider);

            var lines = Lines(Export(report, "portrait.txt"));

            Assert.IsType<VolumeReport>(report);
            Assert.IsType<VolumeReportLandscape>(StandardReports.OfType(ReportId.VolumeSummaryUsingCalendarDay).Create(null));
            Assert.Contains("00:00 9 18 27", lines);
            Assert.Contains("PM Peak Hour 6687 at 23:00", lines);
        }

        [Fact]
        public void ReportTheCatalogueDoesNotOfferMakesNoReport()
        {
#pragma warning disable CS0618
            var information = StandardReports.OfType(ReportId.WeeklyVolumeSummary);
#pragma warning restore CS0618

            Assert.Equal(ReportId.VolumeSummaryUsingCalendarDay, information.Id);
            Assert.Null(information.Create(null));
        }

        /// <summary>
        /// The monthly volume reports give each bin a line a day with its 24 hourly counts, both channels
        /// (and every interval of the hour) added up, and the day's sums.
        /// </summary>
        [Theory]
        [InlineData(ReportId.MonthlyVolumeA, "Monthly Volume (A)")]
        [InlineData(ReportId.MonthlyVolumeB, "Monthly Volume (B)")]
        public void MonthlyVolumeReportHoldsTheHourlyCountsOfEachDay(ReportId id, string title)
        {
            var provider = WithTheDay(Provider(id.ToString()), BinnedStudyHeadingType.Speed);
            var report = StandardReports.OfType(id).Create(null);
            report.BindDataSourceDemandedToBinnedDataProvider(provider);

            var lines = Lines(Export(report, id + ".txt"));

            Assert.Contains(title, lines);
            Assert.Contains(lines, l => l.StartsWith("03/15/2024 00 01 02", StringComparison.Ordinal) && l.EndsWith("22 23 Total", StringComparison.Ordinal));
            Assert.Contains(lines, l => l.StartsWith("< 20 7 27 47", StringComparison.Ordinal) && l.EndsWith(" 2207 2227 26808", StringComparison.Ordinal));
            Assert.Contains(lines, l => l.StartsWith("Total 27 87 147", StringComparison.Ordinal) && l.EndsWith(" 6627 6687 80568", StringComparison.Ordinal));
        }

        /// <summary>An hour of the monthly lines holds all of its intervals: here four quarter-hours of both channels.</summary>
        [Fact]
        public void MonthlyProviderAddsUpTheIntervalsOfEachHour()
        {
            var provider = new DeviceMonthlyBinnedDataProvider(new CombinedBinnedDataFiles()) { Column = BinnedStudyHeadingType.Speed };
            provider.AddFile(AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 8, mainInterval: 15));

            var firstBin = provider.GetData<ReportableBinnedData>().Single().DataRows.First();

            Assert.Equal(7 + 27 + 47 + 67, firstBin.ColumnValues[0]);
            Assert.Equal(87 + 107 + 127 + 147, firstBin.ColumnValues[1]);
        }

        /// <summary>
        /// Each day of the monthly lines holds only its own hours, also where the first or the last
        /// hour of the file is a day of its own. The first bin of interval n holds 20n + 7.
        /// </summary>
        [Theory]
        [InlineData(23, 2)]
        [InlineData(0, 25)]
        public void MonthlyProviderGivesEachDayOnlyItsOwnHours(int startHour, int intervals)
        {
            var start = new DateTime(2024, 3, 15, startHour, 0, 0);
            var provider = new DeviceMonthlyBinnedDataProvider(new CombinedBinnedDataFiles()) { Column = BinnedStudyHeadingType.Speed };
            provider.AddFile(AdrSamples.BinnedFile(start, intervals));

            var rows = provider.GetData<ReportableBinnedData>().Single().DataRows;
            var firstBin = rows.Where(r => r.Label == rows[0].Label).ToList();

            Assert.Equal(2, firstBin.Count);
            Assert.Equal(intervals, firstBin.Sum(r => r.ColumnValues.Count(v => v != null)));
            for (var n = 0; n < intervals; n++)
            {
                var hour = start.AddHours(n);
                Assert.Equal(20 * n + 7, firstBin.Single(r => r.Started.Date == hour.Date).ColumnValues[hour.Hour]);
            }
        }

        /// <summary>
        /// Two selected ranges over two contiguous files: the range that both files cover is one block,
        /// and the range of the second file alone is a block of its own.
        /// </summary>
        [Fact]
        public void AsRecordedProviderKeepsEachSelectedRangeApartAcrossFiles()
        {
            var provider = Provider("AsRecorded");
            provider.AddFile(AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 24));
            provider.AddFile(AdrSamples.BinnedFile(new DateTime(2024, 3, 16), 48, valueBase: 1000));
            provider.SelectedRanges = new List<Infragistics.DateRange>
            {
                new Infragistics.DateRange(new DateTime(2024, 3, 15), new DateTime(2024, 3, 16)),
                new Infragistics.DateRange(new DateTime(2024, 3, 17), new DateTime(2024, 3, 17)),
            };

            var blocks = provider.GetData<ReportableBinnedData>();

            Assert.Equal(2, blocks.Count);
            Assert.Equal(new DateTime(2024, 3, 16), blocks[0].End.Date);
            Assert.All(blocks[0].DataRows, r => Assert.True(r.Started < new DateTime(2024, 3, 17)));
            Assert.Equal(new DateTime(2024, 3, 17), blocks[1].Start.Date);
            Assert.All(blocks[1].DataRows, r => Assert.Equal(new DateTime(2024, 3, 17), r.StartDay));
        }

        private sealed class Options : IReportOptionSource
        {
            public IEnumerable<KeyValuePair<string, object>> Parameters()
            {
                yield return new KeyValuePair<string, object>("SummateChannels", true);
                yield return new KeyValuePair<string, object>("NoSuchParameter", 1);
            }
        }

        /// <summary>The options the user picks reach the report's parameters: with the channels summed, the weekly report prints no lane lines.</summary>
        [Fact]
        public void WeeklyVolumeWithChannelsSummedPrintsOnlyTheLanesTogether()
        {
            var provider = WithTheDay(Provider("WeeklyVolume"), BinnedStudyHeadingType.Speed);
            var report = StandardReports.OfType(ReportId.WeeklyVolumeSummaryV2).Create(null);
            report.CopyParametersFrom(new Options());
            report.BindDataSourceDemandedToBinnedDataProvider(provider);

            var lines = Lines(Export(report, "weekly.txt"));

            Assert.Equal(true, report.Parameters["SummateChannels"].Value);
            Assert.Contains("00:00 All Lanes 27 27 27 27", lines);
            Assert.DoesNotContain(lines, l => l.Contains("Lane 1", StringComparison.Ordinal));
            Assert.Contains("Week Total 80568 80568 80568 80568", lines);
        }

        [Theory]
        [InlineData("WeeklyClass", typeof(DeviceWeeklyBinnedClassDataProvider))]
        [InlineData("WeeklySpeed", typeof(DeviceWeeklyBinnedSpeedDataProvider))]
        [InlineData("MonthlyVolumeB", typeof(DeviceMonthlyBinnedDataProvider))]
        [InlineData("NoSuchProvider", typeof(DeviceBinnedDataProvider))]
        public void EachProviderNameGivesItsProviderAndAnUnknownNameTheAsRecordedOne(string name, Type type)
        {
            Assert.IsType(type, Provider(name));
        }

        /// <summary>
        /// With quarter-hour counts the peak hour is the busiest four intervals together and its factor
        /// the hour's count over four times its busiest quarter. Interval n (from midnight) holds
        /// 60n + 27 vehicles: the morning's peak hour is 11:00-12:00 with 11028, its busiest quarter
        /// 2847, so the factor is 11028 / 11388.
        /// </summary>
        [Fact]
        public void VolumeReportFindsThePeakHourAndItsFactorFromQuarterHours()
        {
            var provider = Provider("Volume");
            provider.AddFile(AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 48, mainInterval: 15));
            var report = StandardReports.OfType(ReportId.VolumeSummaryUsingCalendarDay).Create(null);
            report.BindDataSourceDemandedToBinnedDataProvider(provider);

            var lines = Lines(Export(report, "quarters.txt"));

            Assert.Contains("AM Peak Hour 11028 at 11:00", lines);
            Assert.Contains("AM Peak Hour Factor 0.968", lines);
        }
    }
}
