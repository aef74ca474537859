/*
 * The PRN export: the WritePRN state of a plan writes one PRN file per study of the binned file
 * it is given, with the direction codes and units its settings choose and the lane layout of the
 * file's arrays.
 */
using System;
using System.IO;
using System.Linq;
using DataCollection.Reporting.Abstractions.PRNFormat;
using DorriVia.Binary;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.States;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.StateMachine;
using Xunit;

namespace Tormera.Tests.Exports
{
    [Collection(DataFolderCollection.Name)]
    public class PrnExportTests
    {
        private const string Plan = @"<StateMachine><States><WritePRN Id=""Prn"" Next=""Written"" Fail=""NotWritten"">
      <NameHandler Type=""PRNDuplicateNameResolver""><InnerHandler Type=""ConstantExtensionNameHandler"" Extension=""prn"">
        <InnerHandler Type=""ConstantEntryNameHandler"" LocalName="".\Output\PRN-Files""><InnerHandler Type=""PrnLongNameWithStudyNameHandler"" /></InnerHandler>
      </InnerHandler></NameHandler>
    </WritePRN></States><Triggers /></StateMachine>";

        /// <summary>
        /// Walks the WritePRN state over the binned file for the sample site, whose two arrays face
        /// north (flow 1) and south (flow 2), and gives back the files it wrote.
        /// </summary>
        private static string[] WritePrn(DataFolder data, PRNDirectionCode directionOption, bool metric = false, AdrBinnedDataFile file = null)
        {
            var properties = new InMemoryPropertyService();
            properties.SetValue("PrnDirectionOption", directionOption);
            properties.SetValue("PrnUseMetricUnits", metric);
            properties.SetValue(PrnStandardSettings.KeyForDirection(0), "N");
            properties.SetValue(PrnStandardSettings.KeyForDirection(180), "S");
            ObjectFactory.Initialize(c => c.For<IPropertyService>().Use(properties));

            file ??= ExportSamples.Morning();
            // The sample's setup: its first array counts north on flow 1 and south on flow 2.
            var setup = AdrSamples.SetupFile();
            var site = new Site
            {
                DeviceDetail = new DeviceDetail { Name = "Site 1", SiteId = AdrSamples.Site, StationNumber = AdrSamples.Station },
                Location = new Location { City = "Springfield", State = "OR", County = "Lane" },
                Device = new NullDevice { StudyConfiguration = setup }
            };

            StateMachineHelper.LoadKnownStateLibraries();
            var machine = NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(Plan);
            var state = (WritePRNState)machine.States["Prn"];
            var context = new StateWalkerContext(machine, null);
            context.SetValue("BinnedData", file);
            context.SetValue("Site", site);
            context.SetValue("DeviceId1", AdrSamples.Site);
            context.SetValue("DeviceId2", AdrSamples.Station);
            context.SetValue("DateStarted", file.Started);
            new StateWalker(context).CurrentState = state;

            Assert.Equal("Written", state.NextStateId);
            return Directory.GetFiles(data.File(@"Output\PRN-Files"));
        }

        [Fact]
        public void WritePrnWritesTheHeaderHeadingsAndEachIntervalsCountsOfTheStudy()
        {
            using var data = new DataFolder();
            var lines = File.ReadAllLines(Assert.Single(WritePrn(data, PRNDirectionCode.PRNDefault)));

            Assert.All(lines, l => Assert.Equal(88, l.Length));
            Assert.StartsWith("000000000001 0000000SITE1 24/03/15 000000 24/03/15 120000 15 60  0  2 100", lines[0]);
            Assert.StartsWith("0 0 0 0 0 0 0 0 0 02XXXXXXSCHEME01", lines[1]);
            // Headings: speed (3) with its limits in mph, channel (1), then none.
            Assert.StartsWith("33 0020 0025 0147 ", lines[3]);
            Assert.StartsWith("12 0001 0002 ", lines[4]);
            Assert.StartsWith("00 0000 ", lines[5]);
            // Each hour: one line a channel, with its direction code, the hour it ends and its bins.
            Assert.Equal(6 + 24, lines.Length);
            Assert.StartsWith("01 01 0 0100 0002 0003 0004 ", lines[6]);
            Assert.StartsWith("01 02 2 1200 0115 0116 0117 ", lines[29]);
        }

        [Theory]
        [InlineData(PRNDirectionCode.PRNDefault, "0", "2")]
        [InlineData(PRNDirectionCode.TMG, "1", "5")]
        [InlineData(PRNDirectionCode.UserDefined, "N", "S")]
        public void DirectionCodesOfEachChannelFollowTheDirectionOption(PRNDirectionCode option, string north, string south)
        {
            using var data = new DataFolder();
            var lines = File.ReadAllLines(Assert.Single(WritePrn(data, option)));

            Assert.Equal(north + south, lines[1].Substring(18, 2));
            Assert.Equal("01 01 " + north + " 0100", lines[6].Substring(0, 12));
            Assert.Equal("01 02 " + south + " 0100", lines[7].Substring(0, 12));
        }

        [Fact]
        public void MetricUnitsGiveTheSpeedLimitsInKilometresPerHour()
        {
            using var data = new DataFolder();
            var lines = File.ReadAllLines(Assert.Single(WritePrn(data, PRNDirectionCode.PRNDefault, metric: true)));

            Assert.StartsWith("33 0032 0040 ", lines[3]);
        }

        [Theory]
        [InlineData(ADRSensorArrayType.DualPrimary, ADRSensorArrayType.DualPrimary, "2")]
        [InlineData(ADRSensorArrayType.DualPrimary, ADRSensorArrayType.SinglePresence, "0")]
        [InlineData(ADRSensorArrayType.AxlePresenceAxleFive, ADRSensorArrayType.AxlePresenceAxleFive, "7")]
        public void TheLaneLayoutIsThatOfTheArraysWhenTheyAllShareIt(ADRSensorArrayType first, ADRSensorArrayType second, string layout)
        {
            using var data = new DataFolder();
            var lines = File.ReadAllLines(Assert.Single(WritePrn(data, PRNDirectionCode.PRNDefault, file: ExportSamples.Binned(new[] { first, second }))));

            // After the interval: the layout code, then the number of lanes.
            var fields = lines[0].Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "60", layout, "2" }, fields.Skip(7).Take(3));
        }

        /// <summary>
        /// A channel left out of the flow mapping leaves a gap in the flows: the flows after it keep
        /// the direction of their array (the second array faces south).
        /// </summary>
        [Fact]
        public void FlowMappingWithAnUnmappedChannelKeepsTheDirectionsOfTheFlowsAfterIt()
        {
            var lookup = PrnDirectionLookup.GetLookup(PRNDirectionCode.PRNDefault, AdrSamples.SetupFile().ArraySettings, new[] { 0, 255, 2 });

            Assert.Equal("0", lookup.GetDirectionCode(1));
            Assert.Equal("2", lookup.GetDirectionCode(3));
        }

        [Fact]
        public void EachStudyGetsAFileOfItsOwn()
        {
            using var data = new DataFolder();
            var written = WritePrn(data, PRNDirectionCode.PRNDefault, file: ExportSamples.Binned(new[] { ADRSensorArrayType.AT_2TUBE }, studies: 2));

            Assert.Equal(2, written.Length);
            Assert.All(written, f => Assert.StartsWith("01 02 2 0200 0002 0002 0002 ", File.ReadAllLines(f).Last()));
        }
    }
}
