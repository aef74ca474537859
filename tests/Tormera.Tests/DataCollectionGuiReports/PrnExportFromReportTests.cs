/*
 * Tormera.Devices.DataCollectionGui's PRN export from a report: the command the report viewer offers takes the report's data
 * (a study of a stored site), offers the file-save dialog the name the PRN naming setting chooses,
 * and writes the PRN file where the user saves it; when the user cancels, nothing is written.
 * The command comes from the container the start-up builds, as ReportCommands takes it; the
 * file-save dialog is the test's answer in place of the user's.
 */
using System;
using System.IO;
using DataCollection.Reporting.Abstractions;
using DataCollection.Reporting.Abstractions.PRNFormat;
using DevExpress.XtraReports.UI;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Common.WPF.Interfaces;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Tormera.Tests.Exports;
using Xunit;

namespace Tormera.Tests.DataCollectionGuiReports
{
    [Collection(CommonStartupCollection.Name)]
    public sealed class PrnExportFromReportTests : IDisposable
    {
        private readonly TemporaryFolder _folder = new TemporaryFolder();
        private readonly IPropertyService _properties = ObjectFactory.GetInstance<IPropertyService>();
        private readonly SaveDialogAnswer _dialog = new SaveDialogAnswer();

        public PrnExportFromReportTests(CommonStartupFixture startup)
        {
            Assert.NotNull(startup);
            ObjectFactory.Container.Configure(c => c.For<ISaveFileDialogShim>().Use(_dialog));
        }

        public void Dispose()
        {
            _properties.SetValue("PrnNamingConvention", PRNNamingConvention.StandardLong);
            _folder.Dispose();
        }

        /// <summary>Answers the file-save dialog: saves to the file given, or cancels when there is none.</summary>
        private sealed class SaveDialogAnswer : ISaveFileDialogShim
        {
            public string SaveTo { get; set; }

            public string Offered { get; private set; }

            public string Filter { get; set; }

            public int FilterIndex { get; set; }

            public string FileName { get; set; }

            public bool? ShowDialog()
            {
                Offered = FileName;
                if (SaveTo == null)
                {
                    return false;
                }

                FileName = SaveTo;
                return true;
            }
        }

        /// <summary>The volume report over the morning of the sample site, stored as a site, as the report viewer holds it.</summary>
        private static XtraReport SampleSiteReport()
        {
            var file = AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 12);
            TmgSites.Store(file, "OR", "Lane County");
            var provider = new DeviceBinnedDataProvider(new CombinedBinnedDataFiles()) { StudyIndex = 0 };
            provider.AddFile(file);

            var report = StandardReports.OfType(ReportId.VolumeSummaryUsingCalendarDay).Create(null);
            report.DisplayName = "Volume";
            report.DataSource = provider.GetData<ReportableBinnedData>();
            return report;
        }

        [Fact]
        public void TheExportWritesThePrnFileOfTheReportsStudyWhereTheUserSavesIt()
        {
            _properties.SetValue("PrnNamingConvention", PRNNamingConvention.Long);
            _dialog.SaveTo = Path.Combine(_folder.Path, "saved.prn");
            var command = ObjectFactory.GetInstance<CreatePrnExportFromReport>();
            var report = SampleSiteReport();

            Assert.True(command.CanExecute(report));
            command.Execute(report);

            Assert.EndsWith("0000000SITE1_000000000001_20240315_0000.prn", _dialog.Offered);
            var lines = File.ReadAllLines(_dialog.SaveTo);
            Assert.StartsWith("000000000001 0000000SITE1 24/03/15 000000 24/03/15 120000 15 60", lines[0]);
            // Headings: speed (3), channel (1); then one line a channel each hour.
            Assert.StartsWith("33 0020 0025 0147 ", lines[3]);
            Assert.Equal(6 + 24, lines.Length);
        }

        [Theory]
        [InlineData(PRNNamingConvention.Short, "D0315001")]
        [InlineData(PRNNamingConvention.StandardLong, "Volume.prn")]
        public void TheNameOfferedFollowsTheNamingSettingAndACancelWritesNothing(PRNNamingConvention convention, string offered)
        {
            _properties.SetValue("PrnNamingConvention", convention);
            var command = ObjectFactory.GetInstance<CreatePrnExportFromReport>();

            command.Execute(SampleSiteReport());

            Assert.EndsWith(offered, _dialog.Offered);
            Assert.Empty(Directory.GetFiles(_folder.Path));
        }

        [Fact]
        public void AReportWithoutStudyDataCannotBeExported()
        {
            var command = ObjectFactory.GetInstance<CreatePrnExportFromReport>();
            var report = StandardReports.OfType(ReportId.VolumeSummaryUsingCalendarDay).Create(null);

            Assert.False(command.CanExecute(report));
        }
    }
}
