/*
 * The firmware catalogue (Tormera.Devices.DataCollectionGui) read from the firmware folder: one version folder whose details.json
 * cannot be read is passed over, and the other versions of the device type are still known.
 */
using System.IO;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Tests.Exports;
using Xunit;

namespace Tormera.Tests.DataCollectionGui
{
    public class CurrentFirmwareDetailsTests
    {
        private static void WriteDetails(string folder, string version, string json)
        {
            var versionFolder = Directory.CreateDirectory(Path.Combine(folder, "Adr", version)).FullName;
            File.WriteAllText(Path.Combine(versionFolder, "details.json"), json);
        }

        [Fact]
        public void AVersionFolderWithUnreadableDetailsIsPassedOverAndTheOtherVersionsAreKnown()
        {
            using var folder = new TemporaryFolder();
            WriteDetails(folder.Path, "1.0", "{ \"VersionText\": ");
            WriteDetails(folder.Path, "2.0", "{ \"DeviceType\": \"AdrDevice\", \"ReleaseType\": \"release\", \"ReleaseDate\": \"2024-05-01T00:00:00\", \"VersionText\": \"2.0\" }");

            var details = new CurrentFirmwareDetails(folder.Path);

            Assert.True(details.TryGetValue("AdrDevice", out var version));
            Assert.Equal("2.0", version);
        }
    }
}
