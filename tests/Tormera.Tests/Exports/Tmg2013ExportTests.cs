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

        /// <summary>
        /// The site of the binned file, made and stored as the file operations make it for a file of
        /// a new site, in the county given, with its TMG station and lane details stored.
        /// </summary>
        private static ISite StoreSite(AdrBinnedDataFile file, string state, string county)
        {
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            var siteHelper = ObjectFactory.GetInstance<ISiteHelper>();
            var site = siteHelper.GetSiteAssociatedWith(file);
            if (site == null)
            {
                var metadata = file.GetApplicableMetadata();
                var device = siteHelper.CreateDeviceBasedOn(file, metadata);
                file.UpdateSetupFileStudySettings(device.StudyConfiguration, metadata);
                site = siteHelper.CreateSiteBasedOn(file, metadata, device, true);
            }

            site.Location.State = state;
            site.Location.County = county;
            Assert.True(persistence.Store(site));

            var station = TmgLookup.TmgStationDetails(site, persistence);
            station.LegacyTmgStationIdentification = "123456";
            station.FunctionalClassificationCode = "1R";
            Assert.True(persistence.Store(station));
            foreach (var channel in new[] { 0, 1, 2 })
            {
                if (!site.TmgArrayInformation(persistence).ContainsKey(channel))
                {
                    Assert.True(persistence.Save(new TmgArrayDetails { DeviceId = site.DeviceDetail.Id, Channel = channel, Lane = channel, Volume = true, Class = true, Speed = true }, false));
                }
            }

            return site;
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

        private static (string Next, List<string> Statuses) Walk(WriteTmgState state, AdrBinnedDataFile file)
        {
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            var before = persistence.Query<StateMachineMessage>(q => q).Select(m => m.Id).DefaultIfEmpty(0).Max();
            var machine = new Tormera.Core.FiniteStateMachine.StateMachine();
            machine.States.Add(state.Id, state);
            var context = new StateWalkerContext(machine, persistence);
            context.SetValue("BinnedData", file);
            new StateWalker(context).CurrentState = state;
            var statuses = persistence.Query<StateMachineMessage>(q => q.Where(m => m.Source == "FSM.TMG" && m.Id > before)).OrderBy(m => m.Id).Select(m => m.MessageId).ToList();
            return (state.NextStateId, statuses);
        }

        [Fact]
        public void WriteTmgWritesTheStationAndVolumeFilesOfTheBinnedFile()
        {
            using var folder = new TemporaryFolder();
            var file = ExportSamples.Morning();
            StoreSite(file, "OR", "Lane County");

            var (next, statuses) = Walk(TheState(folder.Path), file);

            Assert.Equal("Written", next);
            Assert.Empty(statuses);
            // Files of the year, named by the Oregon FIPS code (41), the station and the month.
            var year = Path.Combine(folder.Path, "2024");
            var volume = File.ReadAllLines(Path.Combine(year, "41123456032024.vol"));
            // "3", state, functional class, station, lane direction (none set: X) and lane, the
            // day and its weekday (Friday: 6), then the hours' counts: the sum of hour n's six bins.
            var hours = string.Concat(Enumerable.Range(0, 12).Select(n => (60 * n + 27).ToString("00000")));
            Assert.Equal("3" + "41" + "1R" + "123456" + "X1" + "20240315" + "6" + hours + "0", Assert.Single(volume));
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
            StoreSite(file, "OR", "Lane County");

            var (next, statuses) = Walk(TheState(folder.Path), file);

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

        [Theory]
        [InlineData("OR", "Nowhere County", new[] { "UnknownCounty", "RequiredFieldsMissing" })]
        [InlineData("Atlantis", "Lane County", new[] { "UnknownState", "UnknownCounty", "RequiredFieldsMissing" })]
        [InlineData("Oregon", " lane county ", new string[0])]
        public void ASiteWhoseStateOrCountyIsNotFoundIsNotExported(string state, string county, string[] expected)
        {
            using var folder = new TemporaryFolder();
            var file = ExportSamples.Morning();
            StoreSite(file, state, county);

            var (next, statuses) = Walk(TheState(folder.Path), file);

            Assert.Equal("Written", next);
            Assert.Equal(expected, statuses);
            Assert.Equal(expected.Length == 0, Directory.Exists(Path.Combine(folder.Path, "2024")));
        }
    }
}
