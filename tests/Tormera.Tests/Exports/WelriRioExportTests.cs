/*
 * The WelriRio exports: the WelriRio state of a plan, with the exports its registry registers at
 * start-up, writes the daily and monthly volume, class and speed files of a binned file of a site
 * whose TMG station details are stored, named after the station's last three digits and the day.
 */
using System.IO;
using System.Linq;
using Tmg;
using Tormera.Common;
using Tormera.Tests.Core;
using Tormera.WelriRio.States;
using Xunit;

namespace Tormera.Tests.Exports
{
    [Collection(CommonStartupCollection.Name)]
    public class WelriRioExportTests
    {
        [Fact]
        public void WelriRioWritesTheDailyAndMonthlyFilesOfTheBinnedFile()
        {
            using var folder = new TemporaryFolder();
            var file = ExportSamples.Morning();
            TmgSites.Store(file, "OR", "Lane County");
            // The detail factory of the TMG registry (which does not build here: it also registers
            // pieces of the GUI).
            var container = ObjectFactory.Container.CreateChildContainer();
            container.Configure(c => c.For<ITmgDetailFactory>().Use<TmgDetailFactory>());
            var state = new WriteWelriRioState(container) { Folder = folder.Path, SuccessStateId = "Written", FailureStateId = "NotWritten" };

            var (next, statuses) = TmgSites.Walk(state, file);

            Assert.Equal("Written", next);
            Assert.Empty(statuses);
            // Volume (3), class (C) and speed (D) files of the day and of the month.
            Assert.Equal(new[] { "30010315.24", "300103xx.24", "C0010315.24", "C00103xx.24", "D0010315.24", "D00103xx.24" },
                Directory.GetFiles(folder.Path).Select(Path.GetFileName).OrderBy(n => n, System.StringComparer.Ordinal));
            // "3", state, legacy functional class (1R: 01), station, lane direction (none set: X)
            // and lane, the day and its weekday (Friday: 6), then each hour's count: the sum of
            // hour n's six bins.
            var hours = string.Concat(Enumerable.Range(0, 12).Select(n => (60 * n + 27).ToString("00000")));
            var volume = Assert.Single(File.ReadAllLines(Path.Combine(folder.Path, "30010315.24")));
            Assert.StartsWith("3" + "41" + "01" + "123456X1" + "240315" + "6" + hours, volume);
            Assert.Equal(new[] { volume }, File.ReadAllLines(Path.Combine(folder.Path, "300103xx.24")));
            // One speed line an hour: the hour, its total, then each speed bin of both channels.
            var speeds = File.ReadAllLines(Path.Combine(folder.Path, "D0010315.24"));
            Assert.Equal(12, speeds.Length);
            Assert.StartsWith("D41123456X1240315" + "11" + "687  " + "227  229  231  ", speeds[11]);
        }
    }
}
