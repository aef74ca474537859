using System.Collections.Generic;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Devices.DataCollection.ADR.PVR;
using Xunit;

namespace Tormera.Tests.AdrFiles
{
    public class LoaderTests
    {
        [Fact]
        public void DataFileLoaderHandsEachFileToItsReader()
        {
            var loaded = new List<object>();
            var loader = new DataFileLoader();

            Assert.True(loader.Load(AdrSamples.Path("site1_morning.bin"), f => { loaded.Add(f); return true; }));
            Assert.True(loader.Load(AdrSamples.Path("site1.pvr"), f => { loaded.Add(f); return true; }));

            Assert.IsType<AdrBinnedDataFile>(loaded[0]);
            Assert.IsType<PvrDataFile>(loaded[1]);
            Assert.Equal("ADR binned data file (*.bin)|*.bin|ADR PVR data file (*.pvr)|*.pvr", loader.FilterString);
        }
    }
}
