/*
 * Loads the setup samples in their binary, XML and ADR 6000 package forms and checks that each
 * loader refuses the other forms' files. It also round-trips setups built in code through write
 * and read. A shared helper checks the fields that every form of the sample setup must carry. The
 * round-trip tests also compare the bytes written after reading with the bytes written first.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Devices.DataCollection.ADR.Setup;
using Xunit;

namespace Tormera.Tests.AdrFiles
{
    [Collection(AdrSamples.Collection)]
    public class SetupFileTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temporary folder, deleted with its contents in Dispose.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("adr-setup-").FullName;

        public void Dispose() => Directory.Delete(_folder, true);

        /// <summary>
        /// Checks the same site, array, binned-interval, study heading and flow-mapping values
        /// against any IAdrSetupFile, so the binary, XML and package forms are held to one
        /// expectation.
        /// </summary>
        private static void AssertIsTheSampleSetup(IAdrSetupFile setup)
        {
            Assert.Equal(AdrSamples.Site, setup.SiteDetails.SiteId);
            Assert.Equal(AdrSamples.Station, setup.SiteDetails.StationNumber);
            Assert.Equal((byte)2, setup.ArraySettings.ActiveArrayCount);
            Assert.Equal(ADRSensorArrayType.AT_2TUBE, setup.ArraySettings.ArrayDetails[2].ArrayType);
            Assert.Equal(180, setup.ArraySettings.ArrayDetails[2].PrimaryDirection);
            Assert.Equal(15, setup.BinnedData.Interval);
            Assert.True(setup.BinnedData.RecordBinnedData);
            var study = setup.BinnedData.StudyDetails[1];
            Assert.Equal(BinnedStudyHeadingType.Channel, study.Headings[1].HeadingType);
            Assert.Equal(BinnedStudyHeadingType.Speed, study.Headings[2].HeadingType);
            Assert.Equal(8941, study.Headings[2].Limits[0].Value);
            // FlowMapping is cast to int element by element so it can be compared with the plain
            // sequence 0 to 3.
            Assert.Equal(new[] { 0, 1, 2, 3 }, study.FlowMapping.Cast<int>());
        }

        [Fact]
        public void BinarySetupFileLoadsWhatItsWriterWrote()
        {
            Assert.True(new SetupFileLoader().TryLoadFile(AdrSamples.Path("site1.stp"), out var setup));

            AssertIsTheSampleSetup(setup);
            // The creator field is checked only here, for the binary form.
            Assert.Equal("Tormera.Tests", setup.SetupDetails.FileCreator);
        }

        [Fact]
        public void XmlSetupFileLoadsAndTheBinarySetupDumpsToIt()
        {
            Assert.True(new TextSetupFileLoader().TryLoadFile(AdrSamples.Path("site1.xmlsetup"), out var setup));
            AssertIsTheSampleSetup(setup);

            Assert.True(new SetupFileLoader().TryLoadFile(AdrSamples.Path("site1.stp"), out var binary));
            var text = Path.Combine(_folder, "site1.xmlsetup");
            binary.SaveToText(text);
            // The binary sample dumped as text must match the kept XML sample character for
            // character, so the two forms carry the same content.
            Assert.Equal(File.ReadAllText(AdrSamples.Path("site1.xmlsetup")), File.ReadAllText(text));
        }

        [Fact]
        public void Adr6000PackageLoadsItsSetupAndDeviceConfiguration()
        {
            Assert.True(new Adr6000SetupFileLoader().TryLoadFile(AdrSamples.Path("site1.6000cfg"), out var package));

            AssertIsTheSampleSetup(package.StudyConfiguration);
            Assert.Equal("Sample package", package.Description);
            // The device configuration is text, and it must contain the sample's site id and a
            // two-lane setting.
            Assert.Contains("site_id=" + AdrSamples.Site, package.DeviceConfiguration);
            Assert.Contains("lanes=02", package.DeviceConfiguration);
        }

        [Fact]
        public void OtherFilesAreNotTakenForSetups()
        {
            foreach (var other in new[] { "site1_morning.bin", "site1.pvr", "site1.xmlsetup" })
            {
                // The binary loader refuses the binned sample, the PVR sample and even the XML
                // setup sample.
                Assert.False(new SetupFileLoader().Load(AdrSamples.Path(other), f => true));
            }

            // In the same way, the XML loader and the package loader each refuse the binary setup.
            Assert.False(new TextSetupFileLoader().Load(AdrSamples.Path("site1.stp"), f => true));
            Assert.False(new Adr6000SetupFileLoader().Load(AdrSamples.Path("site1.stp"), f => true));
        }

        [Fact]
        public void AClassTreeReadsBackAsItWasWritten()
        {
            var setup = AdrSamples.SetupFile();
            // The classification section and its class tree must be created before there is a node
            // at index 0 to edit.
            setup.CreateIfNotPresent(SetupFileBaseIdentifier.Classification);
            setup.Classification.CreateIfNotPresent(ClassTreeSettingsIdentifier.ClassTree);
            var node = setup.Classification.Nodes[0];
            node.NodeType = ClassTreeNodeType.AxlesLessThan;
            node.Pass = 1;
            node.Fail = 2;
            ((AxleTestNodeData)node.Data).Count = 3;
            // The node's data was cast to the axle-test type to set its count; the written bytes
            // serve both checks below.
            var written = new MemoryStream();
            setup.Write(written);

            var read = ADRSetupFile.FromByteArray(written.ToArray());

            var readNode = read.Classification.Nodes[0];
            Assert.Equal(ClassTreeNodeType.AxlesLessThan, readNode.NodeType);
            Assert.Equal(2, readNode.Fail);
            Assert.Equal(3, ((AxleTestNodeData)readNode.Data).Count);
            var rewritten = new MemoryStream();
            read.Write(rewritten);
            // Pass is not asserted on its own, but the rewritten bytes must equal the first write,
            // which covers every field of the node.
            Assert.Equal(written.ToArray(), rewritten.ToArray());
        }

        [Fact]
        public void ASetupMonitoringNoVehicleFieldsLoads()
        {
            var setup = AdrSamples.SetupFile();
            // Creating the recorder section and then an empty vehicle monitor filter section gives
            // a filter with no field selected.
            setup.CreateIfNotPresent(SetupFileBaseIdentifier.RecorderData);
            ((RecorderSettings)setup.RecorderData).CreateIfNotPresent(RecorderSettingsIdentifier.VehicleMonitorFilters);
            var written = new MemoryStream();
            setup.Write(written);

            var read = ADRSetupFile.FromByteArray(written.ToArray());

            Assert.NotNull(read.RecorderData.VehicleMonitorFilters);
            // The filter section is present after reading, and arrival time is still off.
            Assert.False(read.RecorderData.VehicleMonitorFilters.ArrivalTime);
        }

        [Fact]
        public void ASetupRecordRunningPastItsBlockIsRefused()
        {
            var bytes = File.ReadAllBytes(AdrSamples.Path("site1.stp"));
            // Dropping the last two bytes leaves a record that runs past its block. The reader
            // throws FileReaderException instead of returning a partial setup.
            Assert.Throws<Tormera.Devices.DataCollection.ADR.FileReaderException>(() => ADRSetupFile.FromByteArray(bytes.Take(bytes.Length - 2).ToArray()));
        }
    }
}
