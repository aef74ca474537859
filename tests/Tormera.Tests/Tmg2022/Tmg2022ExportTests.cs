/*
 * The TMG 2022 exports: the WriteTmg2022 state of a plan writes the pipe-delimited station, volume,
 * class and speed files of a binned file, and the weight and per-vehicle files of a per-vehicle
 * file, of a site whose TMG station details are stored; the 2022 study processor writes the same
 * files for a selection of studies. The station record holds the fields of the 2013 one in its
 * order, and a station rebuilt replaces its record read back from the file.
 */
using System;
using System.IO;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using DorriVia;
using Tmg;
using Tmg.Common;
using Tmg.Revision2022;
using Tmg.StateMachine;
using Tormera.Common;
using Tormera.Common.Text;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Tormera.Tests.Exports;
using Xunit;

namespace Tormera.Tests.Tmg2022
{
    [Collection(CommonStartupCollection.Name)]
    public class Tmg2022ExportTests
    {
        // "S", state, station, direction (none set: X), lane, year, functional class, lanes in the
        // direction, TMAS, lanes for volume and its method (2: permanent), for class and its method,
        // algorithm, scheme, weighed lanes, weighing method and calibration, retrieval, sensors
        // (P, N), purpose, LRS identification and point, latitude, longitude, SHRP, previous
        // station, years established and discontinued, county (Lane: 039), HPMS sample type and
        // identification, NHS, route signing (not signed: 1) and number, location description.
        private const string StationRecord = "S|41|ORX001|X|1|2024|1R|1|N|1|2|1|2|||1||||P|N||||0|0|||||039|||N|1||By the river bridge";

        public Tmg2022ExportTests(CommonStartupFixture fixture)
        {
            Assert.NotNull(fixture);
            // The location tokens of the TMG registry (which does not load here: it also
            // registers the WPF and WinForms pages).
            ObjectFactory.Container.Configure(c => c.For<ITokenReplacer<ILocation>>().Use<TmgLocationTokenReplacer>());
        }

        /// <summary>The site of the file with its TMG details and its TMG 2022 station identification.</summary>
        private static void Store(BaseFileHeader file)
        {
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            var station = TmgLookup.TmgStationDetails(TmgSites.Store(file, "OR", "Lane County"), persistence);
            station.TmgStationIdentification = "ORX001";
            station.TmgLocationDescription = "By the river bridge";
            Assert.True(persistence.Store(station));
        }

        private static WriteTmg2022State TheState(string folder)
        {
            // The detail factory of the TMG registry.
            var container = ObjectFactory.Container.CreateChildContainer();
            container.Configure(c => c.For<ITmgDetailFactory>().Use<TmgDetailFactory>());
            return new WriteTmg2022State(ObjectFactory.GetInstance<IDataPersistence>(), container.GetInstance<ITmgDetailFactory>())
            {
                Folder = folder, SuccessStateId = "Written", FailureStateId = "NotWritten"
            };
        }

        private static PvrDataFile PerVehicleSample()
        {
            PvrDataFile file = null;
            new DataFileLoader().Load(AdrSamples.Path("site1.pvr"), f => (file = f as PvrDataFile) != null);
            return file;
        }

        [Fact]
        public void WriteTmg2022WritesTheStationVolumeClassAndSpeedFilesOfTheBinnedFile()
        {
            using var folder = new TemporaryFolder();
            var file = ExportSamples.Morning();
            Store(file);

            var (next, statuses) = TmgSites.Walk(TheState(folder.Path), file);

            Assert.Equal("Written", next);
            Assert.Empty(statuses);
            // Files named by the state's short name and the year.
            Assert.Equal(new[] { "OR24.cla", "OR24.spd", "OR24.sta", "OR24.vol" }, Directory.GetFiles(folder.Path).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal(StationRecord, Assert.Single(File.ReadAllLines(Path.Combine(folder.Path, "OR24.sta"))));
            Assert.StartsWith("3|41|1R|ORX001|X|1|2024|03|15|6|0||27|87|", Assert.Single(File.ReadAllLines(Path.Combine(folder.Path, "OR24.vol"))));
            Assert.StartsWith("C|41|ORX001|X|1|2024|03|15|00|", File.ReadLines(Path.Combine(folder.Path, "OR24.cla")).First());
            Assert.StartsWith("T|41|ORX001|X|1|2024|03|15|00|", File.ReadLines(Path.Combine(folder.Path, "OR24.spd")).First());
        }

        [Fact]
        public void WriteTmg2022WritesTheWeightAndPerVehicleFilesOfAPerVehicleFile()
        {
            using var folder = new TemporaryFolder();
            var file = PerVehicleSample();
            Store(file);

            var (next, statuses) = TmgSites.Walk(TheState(folder.Path), file);

            Assert.Equal("Written", next);
            Assert.Empty(statuses);
            // One "I" record a vehicle, a "T" record (no axle weights or spacings in the sample).
            Assert.Equal(new[] { "I|41|ORX001|X|1|2024|3|15|10|5|30|50|T||500|2|2|", "I|41|ORX001|X|1|2024|3|15|10|20|0|0|T||600|5|3|" },
                File.ReadAllLines(Path.Combine(folder.Path, "OR24.ivr")));
            // Without axle weights no vehicle has a weight record.
            Assert.Empty(File.ReadAllLines(Path.Combine(folder.Path, "OR24.wgt")));
        }

        [Fact]
        public void AStationRebuiltReplacesItsRecordAndOtherStationsStay()
        {
            using var folder = new TemporaryFolder();
            var file = ExportSamples.Morning();
            Store(file);
            var otherStation = StationRecord.Replace("ORX001", "ORA999");
            File.WriteAllLines(Path.Combine(folder.Path, "OR24.sta"), new[] { StationRecord.Replace("By the river bridge", "Old place"), otherStation, "S|41|ORB555|X|1|2024" });

            TmgSites.Walk(TheState(folder.Path), file);

            // In order of station, direction, lane and year; the short line is dropped.
            Assert.Equal(new[] { otherStation, StationRecord }, File.ReadAllLines(Path.Combine(folder.Path, "OR24.sta")));
        }

        [Fact]
        public void Tmg2022ProcessorWritesTheFilesOfTheSelectedStudies()
        {
            using var folder = new TemporaryFolder();
            using var data = new TemporaryFolder();
            var binned = Path.Combine(data.Path, "site1_morning.bin");
            File.Copy(AdrSamples.Path("site1_morning.bin"), binned);
            var perVehicle = Path.Combine(data.Path, "site1.pvr");
            File.Copy(AdrSamples.Path("site1.pvr"), perVehicle);
            var file = ExportSamples.Morning();
            Store(file);
            Store(PerVehicleSample());
            // The processor as the TMG registry adds it (with the TMG 2022 flag on), with the
            // options it shows.
            var container = ObjectFactory.Container.CreateChildContainer();
            container.Configure(c => c.For<IMultipleStudyProcessor>().Add<Tmg2022StudyProcessor>().Named("Tmg2022StudyProcessor").Ctor<ITmgNaming>().Is<TmgPatternBasedNaming>());
            var processor = container.GetInstance<IMultipleStudyProcessor>("Tmg2022StudyProcessor");
            ((Tmg2022OptionsViewModel)processor.ProcessorOptions).Folder = folder.Path;

            var context = new MultipleSiteStudyProcessingContext();
            context.SelectedData.Add(new BinnedStudySummary(0, file.Studies[0], 1, binned));
            context.SelectedData.Add(new PvrStudySummary(2, PvrVehicleDetailFlags.Speed, perVehicle));
            processor.Execute(context);

            var output = Assert.IsType<TmgProcessingOutput>(Assert.Single(context.OutputViewModel.ProcessingResults));
            Assert.Equal(Tmg.Properties.Resources.ProcessingComplete, output.CurrentStatus);
            // No class file: the processor takes class counts only from studies by axle.
            Assert.Equal(new[] { "OR24.ivr", "OR24.spd", "OR24.sta", "OR24.vol", "OR24.wgt" }, Directory.GetFiles(folder.Path).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal(StationRecord, Assert.Single(File.ReadAllLines(Path.Combine(folder.Path, "OR24.sta"))));
            Assert.Equal(2, File.ReadAllLines(Path.Combine(folder.Path, "OR24.ivr")).Length);
        }

        [Fact]
        public void ARoadTemperatureOfTheFixedFormatIsSpaceFilledToItsThreeColumns()
        {
            Assert.Equal(" -5", ((int?)-5).ToSpaceFilledFieldOfWidth(3));
            Assert.Equal("-15", ((int?)-15).ToSpaceFilledFieldOfWidth(3));
            Assert.Equal(" 21", ((int?)21).ToSpaceFilledFieldOfWidth(3));
        }
    }
}
