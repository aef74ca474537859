/*
 * The firmware catalogue (022) read from the firmware folder: one version folder whose details.json
 * cannot be read is passed over, and the other versions of the device type are still known.
 */
using System.IO;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Xunit;

namespace Tormera.Tests.DataCollectionGui
{
    public sealed class CurrentFirmwareDetailsTests : System.IDisposable
    {
        private readonly string _folder = Directory.CreateTempSubdirectory("firmware-").FullName;

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private void WriteDetails(string version, string json)
        {
            var versionFolder = Directory.CreateDirectory(Path.Combine(_folder, "Adr", version)).FullName;
            File.WriteAllText(Path.Combine(versionFolder, "details.json"), json);
        }

        [Fact]
        public void AVersionFolderWithUnreadableDetailsIsPassedOverAndTheOtherVersionsAreKnown()
        {
            WriteDetails("1.0", "{ \"VersionText\": ");
            WriteDetails("2.0", "{ \"DeviceType\": \"AdrDevice\", \"ReleaseType\": \"release\", \"ReleaseDate\": \"2024-05-01T00:00:00\", \"VersionText\": \"2.0\" }");

            var details = new CurrentFirmwareDetails(_folder);

            Assert.True(details.TryGetValue("AdrDevice", out var version));
            Assert.Equal("2.0", version);
        }
    }
}
