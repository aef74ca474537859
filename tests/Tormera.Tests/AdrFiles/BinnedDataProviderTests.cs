/*
 * Loads the two kept sample halves of one day into each kind of binned data provider and checks
 * the report data they build: the whole day as one block, average speeds per channel, a weekly and
 * a monthly spread, and the ABF text dump of one file. Every test sets the current culture to
 * invariant and Dispose restores it, so day names and number text do not depend on the machine.
 * WithTheDay adds both files, morning first, before GetData is called.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Xunit;

namespace Tormera.Tests.AdrFiles
{
    /// <summary>
    /// The binned data providers of the reports over the two sample halves of one day (speed by
    /// channel, hourly): interval n of the morning holds speed bins 2..4 (channel 1) and 5..7
    /// (channel 2) plus n*10; the afternoon's are 1000 higher.
    /// </summary>
    [Collection(AdrSamples.Collection)]
    public class BinnedDataProviderTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the culture from
        /// before the switch to invariant.
        /// </summary>
        private readonly CultureInfo _culture = CultureInfo.CurrentCulture;

        public BinnedDataProviderTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

        public void Dispose() => CultureInfo.CurrentCulture = _culture;

        /// <summary>
        /// Adds the morning file, then the afternoon file, and hands back the same provider so a
        /// test can call GetData on it directly.
        /// </summary>
        private static T WithTheDay<T>(T provider)
            where T : IDeviceBinnedDataProvider
        {
            provider.AddFile(AdrSamples.Path("site1_morning.bin"));
            provider.AddFile(AdrSamples.Path("site1_afternoon.bin"));
            return provider;
        }

        [Fact]
        public void BinnedProviderGivesTheDayOfBothFilesAsOneBlock()
        {
            // Speed as column and channel as row make each data row one channel of one hourly
            // interval, with one column per speed bin.
            var provider = WithTheDay(new DeviceBinnedDataProvider(new CombinedBinnedDataFiles(), null)
            {
                Column = BinnedStudyHeadingType.Speed,
                Row = BinnedStudyHeadingType.Channel
            });

            var day = provider.GetData<ReportableBinnedData>().Single();

            Assert.Equal(new DateTime(2024, 3, 15), day.Start);
            // The block ends at the last millisecond of the day, not at the following midnight.
            Assert.Equal(new DateTime(2024, 3, 15, 23, 59, 59, 999), day.End);
            // 24 hourly intervals across both files times 2 channels gives 48 rows.
            Assert.Equal(48, day.DataRows.Count);
            // Value 1 of an interval is the array counter, so channel 1 of interval 0 holds values
            // 2 to 4.
            Assert.Equal(new int?[] { 2, 3, 4 }, day.DataRows.First().ColumnValues);
            // The last row is channel 2 of afternoon interval 11: 1000 + 110 + 5 to 7 gives 1115
            // to 1117.
            Assert.Equal(new int?[] { 1115, 1116, 1117 }, day.DataRows.Last().ColumnValues);
            Assert.Equal(AdrSamples.Site, day.Parameters["SiteId"].Value);
        }

        [Fact]
        public void SpeedProviderAveragesEachChannelOverItsSpeedBins()
        {
            // Only the morning file is added, so the 12 average rows come from its 12 hourly
            // intervals.
            var provider = new DeviceBinnedSpeedDataProvider(new CombinedBinnedDataFiles());
            provider.AddFile(AdrSamples.Path("site1_morning.bin"));

            var speeds = provider.GetData<ReportableBinnedSpeedData>().Single();

            // Channel 1 at midnight: 2 vehicles at the middle of 0-8941 mm/s, 3 at the middle of
            // 8941-11176 (the catch-all bin has no middle): (2 * 4470 + 3 * 10058) / 5.
            Assert.Equal(12, speeds.AverageSpeed.Count);
            // Worked through: (2 * 4470 + 3 * 10058) / 5 = 39114 / 5 = 7822.8, which the provider
            // gives as the whole number 7822.
            Assert.Equal(7822, speeds.AverageSpeed[0].ColumnValues[0]);
        }

        /// <summary>
        /// Each case supplies a factory rather than a provider, so every run of the theory builds a
        /// fresh provider with no files in it yet.
        /// </summary>
        public static IEnumerable<object[]> WeeklyProviders()
        {
            yield return new object[] { (Func<IDeviceBinnedDataProvider>)(() => new DeviceWeeklyBinnedClassDataProvider(new CombinedBinnedDataFiles(), BinnedStudyHeadingType.Speed)) };
            yield return new object[] { (Func<IDeviceBinnedDataProvider>)(() => new DeviceWeeklyBinnedSpeedDataProvider(new CombinedBinnedDataFiles())) };
        }

        [Theory]
        [MemberData(nameof(WeeklyProviders))]
        public void WeeklyProvidersSpreadEachBinOverTheDaysOfItsWeek(Func<IDeviceBinnedDataProvider> make)
        {
            var week = WithTheDay(make()).GetData<ReportableBinnedData>().Single();

            // 15 March 2024 is a Friday: column 5 of a week from Sunday. Both channels count
            // together, so the first bin at midnight holds 2 + 5.
            var midnightFirstBin = week.DataRows.First();
            // The week holding Friday 15 March 2024 starts on Sunday 10 March.
            Assert.Equal(new DateTime(2024, 3, 10), midnightFirstBin.Started);
            Assert.Equal(0, midnightFirstBin.RowSort);
            Assert.Equal(new int?[] { null, null, null, null, null, 7, null, 7, 7, 7, null }, midnightFirstBin.ColumnValues);
            // With both channels summed, the rows are 24 hours times 3 speed bins, 72 in all.
            Assert.Equal(24 * 3, week.DataRows.Count);
            // Column labels count from 1, so Column06Label names column index 5, the Friday.
            Assert.Equal("Friday", week.Parameters["Column06Label"].Value);
        }

        [Fact]
        public void MonthlyProviderGivesEachBinADayLineOfHourlyCounts()
        {
            // Only a column heading is set, so the channels add together within each speed bin.
            var provider = WithTheDay(new DeviceMonthlyBinnedDataProvider(new CombinedBinnedDataFiles()) { Column = BinnedStudyHeadingType.Speed });

            var month = provider.GetData<ReportableBinnedData>().Single();

            var firstBin = month.DataRows.First();
            // One row for each of the 3 speed bins, each holding the 24 hourly counts of the day.
            Assert.Equal(3, month.DataRows.Count);
            Assert.Equal(24, firstBin.ColumnValues.Length);
            Assert.Equal(7, firstBin.ColumnValues[0]);
            // Hour 23 is afternoon interval 11, where the first speed bin is 1000 + 110 + 2 = 1112
            // on channel 1 and 1000 + 110 + 5 = 1115 on channel 2.
            Assert.Equal(1112 + 1115, firstBin.ColumnValues[23]);
        }

        [Fact]
        public void AbfDumpHoldsTheFileAsText()
        {
            Assert.True(new BinnedDataFileLoader().TryLoadFile(AdrSamples.Path("site1_morning.bin"), out var file));
            // A name made from a new Guid keeps runs apart in the shared temp folder; the finally
            // block deletes the file even when an assertion fails.
            var output = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".abf");
            try
            {
                file.WriteToAbf(output);

                var lines = File.ReadAllLines(output);
                Assert.Equal("001, \"[BINOUT VERSION]\",", lines[0]);
                Assert.Contains("Site ID: " + AdrSamples.Site, lines);
                // The last line is interval 11 of the morning, stamped with its end time of noon
                // and holding the values 111 to 117.
                Assert.Equal("15/03/24 12:00:00, 111, 112, 113, 114, 115, 116, 117,", lines.Last());
            }
            finally
            {
                File.Delete(output);
            }
        }
    }
}
