/*
 * The TMG 2001 exports: the Tmg2001 state of a plan writes the daily volume, class and speed files
 * and the station file of a binned file of a site whose TMG station details are stored, named
 * after the state and the year.
 */
using System.IO;
using System.Linq;
using DorriVia;
using Tmg;
using Tmg.Common;
using Tormera.Common;
using Tormera.Common.Text;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Tormera.Tmg2001.Class;
using Tormera.Tmg2001.Speed;
using Tormera.Tmg2001.States;
using Tormera.Tmg2001.StationDescription;
using Tormera.Tmg2001.Volume;
using Tormera.Tmg2001.Weight;
using Xunit;

namespace Tormera.Tests.Exports
{
    [Collection(CommonStartupCollection.Name)]
    public class Tmg2001ExportTests
    {
        private static WriteTmg2001State TheState(string folder)
        {
            // The 2001 registry's exports (registered at start), with the detail factory and the
            // location tokens of the TMG registry (which does not build here: it also registers
            // pieces of the GUI).
            ObjectFactory.Container.Configure(c => c.For<ITokenReplacer<ILocation>>().Use<TmgLocationTokenReplacer>());
            var container = ObjectFactory.Container.CreateChildContainer();
            container.Configure(c => c.For<ITmgDetailFactory>().Use<TmgDetailFactory>());
            return new WriteTmg2001State(container) { Folder = folder, SuccessStateId = "Written", FailureStateId = "NotWritten" };
        }

        [Fact]
        public void Tmg2001WritesTheStationAndDailyVolumeFilesOfTheBinnedFile()
        {
            using var folder = new TemporaryFolder();
            var file = ExportSamples.Morning();
            TmgSites.Store(file, "OR", "Lane County");

            var (next, statuses) = TmgSites.Walk(TheState(folder.Path), file);

            Assert.Equal("Written", next);
            Assert.Empty(statuses);
            // Files named by the state's short name and the year.
            Assert.Equal(new[] { "OR24.cla", "OR24.spd", "OR24.sta", "OR24.vol" }, Directory.GetFiles(folder.Path).Select(Path.GetFileName).OrderBy(n => n, System.StringComparer.Ordinal));
            // "3", state, legacy functional class (1R: 01), station, lane direction (none set: X)
            // and lane, the day and its weekday (Friday: 6), then the counts of each hour: the sum
            // of hour n's six bins.
            var hours = string.Concat(Enumerable.Range(0, 12).Select(n => (60 * n + 27).ToString().PadRight(5)));
            Assert.StartsWith("3" + "41" + "01" + "123456X1" + "240315" + "6" + hours, Assert.Single(File.ReadAllLines(Path.Combine(folder.Path, "OR24.vol"))));
            // One line an hour, the hour's total first.
            var speeds = File.ReadAllLines(Path.Combine(folder.Path, "OR24.spd"));
            Assert.Equal(12, speeds.Length);
            Assert.StartsWith("D" + "41" + "123456X1" + "240315" + "11" + "00687", speeds[11]);
            Assert.StartsWith("S41123456X1", Assert.Single(File.ReadAllLines(Path.Combine(folder.Path, "OR24.sta"))));
        }

        [Fact]
        public void Tmg2001WritesTheStationLineOfASiteWithShortLinearReferences()
        {
            using var folder = new TemporaryFolder();
            var file = AdrSamples.BinnedFile(new System.DateTime(2024, 3, 15), 2, site: "TMGSHORTLRS");
            var site = TmgSites.Store(file, "OR", "Lane County");
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            var station = TmgLookup.TmgStationDetails(site, persistence);
            station.LrsIdentification = "I5";
            station.LrsLocationPoint = "12";
            Assert.True(persistence.Store(station));

            var (next, _) = TmgSites.Walk(TheState(folder.Path), file);

            // The identification and location point are right-aligned in their 12 and 6 characters.
            Assert.Equal("Written", next);
            Assert.All(File.ReadAllLines(Assert.Single(Directory.GetFiles(folder.Path, "*.sta"))), line => Assert.Contains("          I5    12", line));
        }
    }
}
