/*
 * Checks that the combined loaders pick the right reader for each sample file and hand the loaded
 * object to the callback.
 */
using System.Collections.Generic;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Devices.DataCollection.ADR.PVR;
using Xunit;

namespace Tormera.Tests.AdrFiles
{
    /// <summary>
    /// Sharing the samples collection keeps these tests from running in parallel with the others in
    /// it, such as the test that can rewrite the sample files.
    /// </summary>
    [Collection(AdrSamples.Collection)]
    public class LoaderTests
    {
        [Fact]
        public void DataFileLoaderHandsEachFileToItsReader()
        {
            var loaded = new List<object>();
            var loader = new DataFileLoader();

            // The callback records each loaded object in call order, so index 0 is the binned file
            // and index 1 the PVR file.
            Assert.True(loader.Load(AdrSamples.Path("site1_morning.bin"), f => { loaded.Add(f); return true; }));
            Assert.True(loader.Load(AdrSamples.Path("site1.pvr"), f => { loaded.Add(f); return true; }));

            Assert.IsType<AdrBinnedDataFile>(loaded[0]);
            Assert.IsType<PvrDataFile>(loaded[1]);
            // The filter lists the two readers in the same order as the types they load.
            Assert.Equal("ADR binned data file (*.bin)|*.bin|ADR PVR data file (*.pvr)|*.pvr", loader.FilterString);
        }

        [Fact]
        public void SupportedFileLoaderTriesEachReaderInTurn()
        {
            var loader = new SupportedFileLoader();
            var types = new List<string>();
            foreach (var sample in new[] { "site1_morning.bin", "site1.pvr", "site1.stp", "site1.xmlsetup", "site1.6000cfg" })
            {
                Assert.True(loader.Load(AdrSamples.Path(sample), f => { types.Add(f.GetType().Name); return true; }), sample);
            }

            // Both the binary and the XML setup sample load as ADRSetupFile, so five samples give
            // four distinct type names.
            Assert.Equal(new[] { "AdrBinnedDataFile", "PvrDataFile", "ADRSetupFile", "ADRSetupFile", "ADR6000ConfigurationPackage" }, types);
        }
    }
}
