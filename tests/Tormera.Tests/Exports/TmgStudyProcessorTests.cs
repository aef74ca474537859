/*
 * The TMG multiple-study processors: the 2001 registry, found at the program's start, registers its
 * processor, and that processor checks the site's mandatory TMG details before it writes.
 */
using System.IO;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using Tmg.Common;
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Exports
{
    [Collection(CommonStartupCollection.Name)]
    public class TmgStudyProcessorTests
    {
        private static IMultipleStudyProcessor Tmg2001Processor()
            => ObjectFactory.Container.GetAllInstances<IMultipleStudyProcessor>().Single(p => p.GetType().Name == "Tmg2001StudyProcessor");

        [Fact]
        public void Tmg2001RegistryRegistersItsProcessorAtStart()
        {
            var processor = Tmg2001Processor();

            Assert.Equal(MultipleStudyProcessingGroupType.Level0, processor.ProcessorGroup);
            Assert.Equal(2, processor.SortOrder);
            Assert.NotNull(ObjectFactory.Container.TryGetInstance<IMultipleStudyProcessor>("Tmg2001StudyProcessor"));
        }

        [Fact]
        public void Tmg2001ProcessorWritesNothingForASiteLackingArrayDirectionsAndLanes()
        {
            // The sample site's arrays have no direction and its first channel no TMG lane: the
            // processor names both and writes no file.
            using var data = new TemporaryFolder();
            var source = Path.Combine(data.Path, "site1_morning.bin");
            File.Copy(AdrSamples.Path("site1_morning.bin"), source);
            var file = ExportSamples.Morning();
            TmgSites.Store(file, "OR", "Lane County");
            var exportFolder = new FileUtility(null).GetAbsolutePath(@".\Export\TMG_2001", StandardFolder.TormeraPro);

            var context = new MultipleSiteStudyProcessingContext();
            context.SelectedData.Add(new BinnedStudySummary(0, file.Studies[0], 1, source));
            Tmg2001Processor().Execute(context);

            var output = Assert.IsType<TmgProcessingOutput>(Assert.Single(context.OutputViewModel.ProcessingResults));
            Assert.Equal(Tormera.Tmg2001.Properties.Resources.ProcessingComplete, output.CurrentStatus);
            var message = Assert.Single((ProcessingMessages)output.ViewContent);
            Assert.Contains("0000000SITE1-000000000001", message.LocalizedText);
            Assert.Contains(Tormera.Tmg2001.Properties.Resources.RequiredField_ArrayDirections, message.LocalizedText);
            Assert.Contains(Tormera.Tmg2001.Properties.Resources.RequiredField_TmgLane, message.LocalizedText);
            Assert.False(Directory.Exists(exportFolder) && Directory.EnumerateFiles(exportFolder).Any());
        }

        [Fact]
        public void Tmg2001ProcessorChecksTheSiteAfreshOnEveryRun()
        {
            // A processor kept for the next run names the site's missing fields again rather than
            // skipping the site silently on what the first run found.
            using var data = new TemporaryFolder();
            var source = Path.Combine(data.Path, "site1_morning.bin");
            File.Copy(AdrSamples.Path("site1_morning.bin"), source);
            var file = ExportSamples.Morning();
            TmgSites.Store(file, "OR", "Lane County");
            var processor = Tmg2001Processor();

            foreach (var run in new[] { 1, 2 })
            {
                var context = new MultipleSiteStudyProcessingContext();
                context.SelectedData.Add(new BinnedStudySummary(0, file.Studies[0], 1, source));
                processor.Execute(context);

                var output = Assert.IsType<TmgProcessingOutput>(Assert.Single(context.OutputViewModel.ProcessingResults));
                Assert.Contains(Tormera.Tmg2001.Properties.Resources.RequiredField_ArrayDirections, Assert.Single((ProcessingMessages)output.ViewContent).LocalizedText);
            }
        }
    }
}
