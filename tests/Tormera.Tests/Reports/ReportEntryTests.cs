using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DataCollection.Reporting.Abstractions;
using StructureMap;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollectionGui.Reporting;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Reports
{
    /// <summary>
    /// Tormera.Devices.DataCollectionGui's binned report entry: made for a catalogue report over a named provider of the reporting
    /// registry, it names the report with the catalogue's caption and saves the report it makes from the
    /// provider's data to the file and format asked.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class ReportEntryTests : IDisposable
    {
        private readonly CultureInfo _culture = CultureInfo.CurrentCulture;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly IContainer _container = ObjectFactory.Container.GetNestedContainer();

        public ReportEntryTests(CommonStartupFixture startup)
        {
            Assert.NotNull(startup);
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = _culture;
            _container.Dispose();
            if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
        }

        [Fact]
        public void BinnedEntrySavesTheCatalogueReportOfTheSampleDay()
        {
            var provider = _container.GetInstance<IDeviceBinnedDataProvider>("Volume");
            foreach (var (hour, valueBase) in new[] { (0, 0), (12, 1000) })
            {
                provider.AddFile(AdrSamples.BinnedFile(new DateTime(2024, 3, 15, hour, 0, 0), 12, valueBase: valueBase));
            }

            var entry = new BinnedReportEntry(ReportId.VolumeSummaryUsingCalendarDay, provider);
            var path = Path.Combine(_folder, "Reports", "volume.txt");

            Assert.Equal("VolumeSummaryUsingCalendarDay", entry.Key);
            Assert.Equal("Volume Summary by Calendar Day", entry.Name);
            Assert.True(entry.PrepareAndSaveReport(path, ReportOutputFormat.Text));

            var lines = File.ReadAllLines(path).Select(l => Regex.Replace(l.Trim(), @"\s+", " ")).ToList();
            Assert.Contains("Time Lane 1 Lane 2 Total", lines);
            Assert.Contains("Total 40176 40392 80568", lines);
            Assert.Contains("PM Peak Hour 6687 at 23:00", lines);
        }

        [Fact]
        public void BinnedEntryRefusesAFormatItCannotWrite()
        {
            var entry = new BinnedReportEntry(ReportId.VolumeSummaryUsingCalendarDay, _container.GetInstance<IDeviceBinnedDataProvider>("Volume"));

            Assert.False(entry.PrepareAndSaveReport(Path.Combine(_folder, "volume.doc"), ReportOutputFormat.Word));
        }
    }
}
