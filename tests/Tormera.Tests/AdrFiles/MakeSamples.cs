using System;
using System.IO;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Setup;
using Xunit;

namespace Tormera.Tests.AdrFiles
{
    /// <summary>
    /// The kept samples are what their makers write: a change to the binned writer or to the
    /// documented layouts shows here first. Set ADR_SAMPLES_REWRITE=1 to rewrite them.
    /// </summary>
    [Collection(AdrSamples.Collection)]
    public class MakeSamples
    {
        /// <summary>
        /// The ADR 6000 package holds time stamps (tar and gzip headers), so it is kept as first
        /// written and only rewritten on request.
        /// </summary>
        [Fact]
        public void Adr6000PackageSampleIsWrittenOnRequest()
        {
            if (Environment.GetEnvironmentVariable("ADR_SAMPLES_REWRITE") == "1")
            {
                var package = new Tormera.Devices.DataCollection.ADR6000.ADR6000ConfigurationPackage
                {
                    StudyConfiguration = AdrSamples.SetupFile(),
                    Description = "Sample package",
                    CreatedByPerson = "Tormera.Tests",
                    CreatedBySoftware = "Tormera.Tests"
                };
                Assert.True(package.SaveTo(AdrSamples.Path("site1.6000cfg")));
            }

            Assert.True(File.Exists(AdrSamples.Path("site1.6000cfg")));
        }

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
            Check("site1_morning.bin", Bytes(AdrSamples.BinnedFile(new DateTime(2024, 3, 15, 0, 0, 0), 12)));
            Check("site1_afternoon.bin", Bytes(AdrSamples.BinnedFile(new DateTime(2024, 3, 15, 12, 0, 0), 12, valueBase: 1000)));
            Check("site1.pvr", AdrSamples.PvrFile());

            var setup = new MemoryStream();
            AdrSamples.SetupFile().Write(setup);
            Check("site1.stp", setup.ToArray());

            var xml = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            AdrSamples.SetupFile().SaveToText(xml);
            Check("site1.xmlsetup", File.ReadAllBytes(xml));
            File.Delete(xml);
        }
    }
}
