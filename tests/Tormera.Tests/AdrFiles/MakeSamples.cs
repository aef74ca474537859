using System;
using System.IO;
using Tormera.Devices.DataCollection.ADR.Binned;
using Xunit;

namespace Tormera.Tests.AdrFiles
{
    /// <summary>
    /// The kept samples are what their makers write: a change to the binned writer or to the
    /// documented layouts shows here first. Set ADR_SAMPLES_REWRITE=1 to rewrite them.
    /// </summary>
    public class MakeSamples
    {
        private static void Check(string name, byte[] made)
        {
            var path = AdrSamples.Path(name);
            if (Environment.GetEnvironmentVariable("ADR_SAMPLES_REWRITE") == "1")
            {
                File.WriteAllBytes(path, made);
            }

            Assert.Equal(made, File.ReadAllBytes(path));
        }

        private static byte[] Bytes(AdrBinnedDataFile file)
        {
            var stream = new MemoryStream();
            file.Write(stream);
            return stream.ToArray();
        }

        [Fact]
        public void KeptSamplesAreWhatTheirMakersWrite()
        {
            Check("site1_morning.bin", Bytes(AdrSamples.BinnedFile(new DateTime(2024, 3, 15, 10, 0, 0), 4)));
            Check("site1_noon.bin", Bytes(AdrSamples.BinnedFile(new DateTime(2024, 3, 15, 11, 0, 0), 4)));
            Check("site1.pvr", AdrSamples.PvrFile());
        }
    }
}
