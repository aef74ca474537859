/*
 * Tormera.Devices.DataCollectionGui's multi-site report processor: over the studies chosen in the data explorer it gathers the
 * combined data of each site and adds one report result a site to the output, the secondary
 * progress telling what it does; a study it cannot read ends the processing with the exception
 * whose message and caption the front end shows. The code holds no processor of its own, so the
 * test runs the base through the smallest one: the volume summary over each study.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollection.Reporting.ViewModel;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Tormera.Tests.Exports;
using Xunit;
using GuiResources = Tormera.Devices.DataCollectionGui.Properties.Resources;

namespace Tormera.Tests.DataCollectionGuiReports
{
    [Collection(CommonStartupCollection.Name)]
    public sealed class MultipleSiteReportTests : IDisposable
    {
        private readonly TemporaryFolder _folder = new TemporaryFolder();

        public MultipleSiteReportTests(CommonStartupFixture startup)
        {
            Assert.NotNull(startup);
        }

        public void Dispose() => _folder.Dispose();

        private sealed class VolumeSummaryProcessor : MultipleSiteStudyReportProcessor<ReportableBinnedData>
        {
            public VolumeSummaryProcessor()
                : base(ReportId.VolumeSummaryUsingCalendarDay)
            {
            }

            protected override IDeviceBinnedDataProvider GetBinnedDataProvider(int studyIndex, int preferredInterval)
                => new DeviceBinnedDataProvider(new CombinedBinnedDataFiles()) { StudyIndex = studyIndex };

            protected override IProcessingResult GetReportResult(ReportableBinnedData reportableData)
                => new BinnedReportResult(ReportInfo, reportableData);

            protected override bool IsApplicable(BinnedStudySummary studySummary) => true;
        }

        /// <summary>A day of the sample study of the site given, written to the test's folder and stored as a site.</summary>
        private BinnedStudySummary StoredSiteDay(string siteId, int valueBase)
        {
            var file = AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 24, site: siteId, valueBase: valueBase);
            var path = Path.Combine(_folder.Path, siteId + ".bin");
            using (var stream = File.Create(path))
            {
                file.Write(stream);
            }

            TmgSites.Store(file, "OR", "Lane County");
            return new BinnedStudySummary(0, file.Studies[0], 1, path);
        }

        private string[] ExportedLines(IProcessingResult result)
        {
            var report = ((DataReportWithValidationViewModel)result.ViewContent).Report;
            var path = Path.Combine(_folder.Path, Guid.NewGuid().ToString("N") + ".txt");
            report.ExportToText(path);
            return File.ReadAllLines(path).Select(l => Regex.Replace(l.Trim(), @"\s+", " ")).ToArray();
        }

        [Fact]
        public void TheProcessorAddsTheReportOfEachOfTwoSites()
        {
            var context = new MultipleSiteStudyProcessingContext();
            context.SelectedData.Add(StoredSiteDay("0000000SITE1", 0));
            context.SelectedData.Add(StoredSiteDay("0000000SITE2", 1000));
            var processor = new VolumeSummaryProcessor();

            Assert.True(processor.CanExecute(context));
            processor.Execute(context);

            // One result a site, named after it, its report over that site's counts alone.
            var results = context.OutputViewModel.ProcessingResults;
            Assert.Equal(new[] { "0000000SITE1-000000000001 03/15", "0000000SITE2-000000000001 03/15" }, results.Select(r => r.Text));
            Assert.All(results, r => Assert.Contains("Volume Summary by Calendar Day", r.Tooltip));
            Assert.Contains("Total 5688 5736 5784 17208", ExportedLines(results[0]));
            Assert.Contains("Total 53688 53736 53784 161208", ExportedLines(results[1]));
            Assert.Equal(string.Empty, context.ProgressAndStatus.Secondary.Description);
        }

        [Fact]
        public void AStudyThatCannotBeReadEndsTheProcessingWithTheMessageTheUserIsShown()
        {
            var context = new MultipleSiteStudyProcessingContext();
            var file = AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 1);
            context.SelectedData.Add(new BinnedStudySummary(0, file.Studies[0], 1, Path.Combine(_folder.Path, "missing.bin")));

            var problem = Assert.Throws<MultipleSiteStudyProcessorException>(() => new VolumeSummaryProcessor().Execute(context));

            Assert.Equal(GuiResources.MultipleSiteStudyProcessorException_DefaultExceptionMessage, problem.Message);
            Assert.Equal(GuiResources.MultipleSiteStudyProcessorException_GenericProcessingProblemCaption, problem.Caption);
            Assert.IsType<InvalidOperationException>(problem.InnerException);
            Assert.Empty(context.OutputViewModel.ProcessingResults);
        }
    }
}
