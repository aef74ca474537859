/*
 * The TMG 2013 exports: the WriteTmg state of a plan writes the station, volume, class and speed
 * files of a binned file of a site whose TMG station details are stored, after checking the
 * site's state, county and lanes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DorriVia;
using DorriVia.Binary;
using StructureMap;
using Tmg;
using Tmg.PerVehicle;
using Tmg.Speed;
using Tmg.StationDescription;
using Tmg.VehicleClass;
using Tmg.Volume;
using Tmg.Weight;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Core.FiniteStateMachine;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Exports
{
    [Collection(CommonStartupCollection.Name)]
    public class Tmg2013ExportTests
    {
        private readonly CommonStartupFixture _fixture;

        public Tmg2013ExportTests(CommonStartupFixture fixture)
        {
            _fixture = fixture;
        }

        private static WriteTmgState TheState(string folder)
        {
            var container = ObjectFactory.Container.CreateChildContainer();
            container.Configure(c =>
            {
                // The TMG registry's exports and detail factory (the registry itself also registers
                // the WPF pages, which do not build here).
                c.For<ITmgDetailFactory>().Use<TmgDetailFactory>();
                c.For<ITmgExport>().Add<TmgSiteExport>().Ctor<TmgStationWriterBase>().Is<TmgStationWriter>();
                c.For<ITmgExport>().Add<TmgVolumeExport>();
                c.For<ITmgExport>().Add<ClassExport>();
                c.For<ITmgExport>().Add<SpeedExport>();
                c.For<ITmgExport>().Add<WeightExport>();
                c.For<ITmgExport>().Add<PerVehicleExport>();
            });
            return new WriteTmgState(container) { Folder = folder, ExportPeriod = TmgExportPeriod.Annually, SuccessStateId = "Written", FailureStateId = "NotWritten" };
        }

        [Fact]
        public void WriteTmgWritesTheStationAndVolumeFilesOfTheBinnedFile()
        {
            using var folder = new TemporaryFolder();
            var file = ExportSamples.Morning();
            TmgSites.Store(file, "OR", "Lane County");

            var (next, statuses) = TmgSites.Walk(TheState(folder.Path), file);

            Assert.Equal("Written", next);
            Assert.Empty(statuses);
            // Files of the year, named by the Oregon FIPS code (41), the station and the month.
            var year = Path.Combine(folder.Path, "2024");
            var volume = File.ReadAllLines(Path.Combine(year, "41123456032024.vol"));
            // "3", state, functional class, station, lane direction (none set: X) and lane, the
            // day and its weekday (Friday: 6), then the hours' counts: the sum of hour n's six bins,
            // the afternoon's hours (not in the file) left blank.
            var hours = string.Concat(Enumerable.Range(0, 12).Select(n => (60 * n + 27).ToString("00000")));
            Assert.Equal("3" + "41" + "1R" + "123456" + "X1" + "20240315" + "6" + hours + new string(' ', 12 * 5) + "0", Assert.Single(volume));
            var station = Assert.Single(File.ReadAllLines(Path.Combine(year, "41123456032024.sta")));
            Assert.Equal(213, station.Length);
            Assert.StartsWith("S41123456X1", station);
        }

        [Fact]
        public void WriteTmgWritesTheSpeedRecordsOfAStudyInTheTmgSpeedBins()
        {
            using var folder = new TemporaryFolder();
            // 20 to 85 mph in steps of 5, in millimetres per second, then the catch-all.
            var limits = Enumerable.Range(0, 14).Select(i => (int)Math.Round((20 + (5 * i)) * 447.04)).Append(65534).ToArray();
            var file = ExportSamples.Binned(new[] { ADRSensorArrayType.AT_2TUBE }, hours: 2, speedLimits: limits);
            TmgSites.Store(file, "OR", "Lane County");

            var (next, statuses) = TmgSites.Walk(TheState(folder.Path), file);

            Assert.Equal("Written", next);
            Assert.Empty(statuses);
            var speed = File.ReadAllLines(Path.Combine(folder.Path, "2024", "41123456032024.spd"));
            // "T", state, station and lane, day, hour, interval and first-bin codes (blank: hourly,
            // from 20 mph), bin count (blank: 15), the hour's total, then the 15 bins.
            Assert.Equal(new[]
            {
                "T" + "41" + "123456X1" + "20240315" + "00" + "  " + "  " + "00015" + string.Concat(Enumerable.Repeat("00001", 15)),
                "T" + "41" + "123456X1" + "20240315" + "01" + "  " + "  " + "00030" + string.Concat(Enumerable.Repeat("00002", 15))
            }, speed);
        }

        [Fact]
        public void WriteTmgWritesTheWeightAndPerVehicleFilesOfAPerVehicleFile()
        {
            using var folder = new TemporaryFolder();
            PvrDataFile file = null;
            new DataFileLoader().Load(AdrSamples.Path("site1.pvr"), f => (file = f as PvrDataFile) != null);
            TmgSites.Store(file, "OR", "Lane County");

            var (next, statuses) = TmgSites.Walk(TheState(folder.Path), file);

            Assert.Equal("Written", next);
            Assert.Empty(statuses);
            // One "I" record a vehicle: station and lane, day, time to the hundredth of a second,
            // then a "T" record (the sample has no axle weights or spacings) of the speed in
            // tenths of mph, the class and the number of axles.
            var vehicles = File.ReadAllLines(Path.Combine(folder.Path, "2024", "41123456032024.pvf")).Select(l => l.TrimEnd());
            Assert.Equal(new[]
            {
                "I" + "41" + "123456X1" + "20240315" + "10053050" + "T    " + " 500" + " 2" + " 2",
                "I" + "41" + "123456X1" + "20240315" + "10200000" + "T    " + " 600" + " 5" + " 3"
            }, vehicles);
            // Without axle weights no vehicle has a weight record.
            Assert.Empty(File.ReadAllLines(Path.Combine(folder.Path, "2024", "41123456032024.wgt")));
        }

        [Theory]
        [InlineData("OR", "Nowhere County", new[] { "UnknownCounty", "RequiredFieldsMissing" })]
        [InlineData("Atlantis", "Lane County", new[] { "UnknownState", "UnknownCounty", "RequiredFieldsMissing" })]
        [InlineData("Oregon", " lane county ", new string[0])]
        public void ASiteWhoseStateOrCountyIsNotFoundIsNotExported(string state, string county, string[] expected)
        {
            using var folder = new TemporaryFolder();
            var file = ExportSamples.Morning();
            TmgSites.Store(file, state, county);

            var (next, statuses) = TmgSites.Walk(TheState(folder.Path), file);

            Assert.Equal("Written", next);
            Assert.Equal(expected, statuses);
            Assert.Equal(expected.Length == 0, Directory.Exists(Path.Combine(folder.Path, "2024")));
        }

        [Fact]
        public void AFileOfNoStoredSiteIsReportedAndNotExported()
        {
            using var folder = new TemporaryFolder();
            var file = AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 1, site: "TMGNOSITE", station: "NOSTATION");

            var (next, statuses) = TmgSites.Walk(TheState(folder.Path), file);

            Assert.Equal("Written", next);
            Assert.Equal(new[] { "RequiredFieldsMissing" }, statuses);
            Assert.False(Directory.Exists(Path.Combine(folder.Path, "2024")));
        }

        [Fact]
        public void ASiteWithNoLocationIsNotExported()
        {
            using var folder = new TemporaryFolder();
            var file = AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 1, site: "TMGNOPLACE");
            var site = TmgSites.Store(file, "OR", "Lane County");
            site.Location = null;
            Assert.True(ObjectFactory.GetInstance<IDataPersistence>().Store(site));

            var (_, statuses) = TmgSites.Walk(TheState(folder.Path), file);

            Assert.Equal(new[] { "RequiredFieldsMissing" }, statuses);
        }

        [Fact]
        public void AStationWithNoStationIdentificationIsNotExported()
        {
            using var folder = new TemporaryFolder();
            var file = AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 1, site: "TMGNOID");
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            var station = TmgLookup.TmgStationDetails(TmgSites.Store(file, "OR", "Lane County"), persistence);
            station.LegacyTmgStationIdentification = null;
            Assert.True(persistence.Store(station));

            var (_, statuses) = TmgSites.Walk(TheState(folder.Path), file);

            Assert.Equal(new[] { "RequiredFieldsMissing" }, statuses);
            Assert.False(Directory.Exists(Path.Combine(folder.Path, "2024")));
        }

        [Fact]
        public void AnArrayWithNoTmgDetailsStillGivesTheStationRecord()
        {
            using var folder = new TemporaryFolder();
            var file = AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 1, site: "TMGNOLANE");
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            var site = TmgSites.Store(file, "OR", "Lane County");
            persistence.Delete(site.TmgArrayInformation(persistence)[1]);

            var (_, statuses) = TmgSites.Walk(TheState(folder.Path), file);

            Assert.Empty(statuses);
            Assert.Single(File.ReadAllLines(Path.Combine(folder.Path, "2024", "41123456032024.sta")));
        }
    }
}
