using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Tests.AdrFiles;

namespace Tormera.Tests.Exports
{
    internal static class ExportSamples
    {
        /// <summary>The morning binned sample of site 1, read as the plans' file loader reads it.</summary>
        public static AdrBinnedDataFile Morning()
        {
            AdrBinnedDataFile file = null;
            new DataFileLoader().Load(AdrSamples.Path("site1_morning.bin"), f => (file = f as AdrBinnedDataFile) != null);
            return file;
        }
    }
}
