/*
 * The firmware catalogue (Tormera.Devices.DataCollectionGui) read from the firmware folder: one version folder whose details.json
 * cannot be read is passed over, and the other versions of the device type are still known. The
 * latest version asked for with a minimum release type is none of a less mature type.
 */
using System.IO;
using Tormera.Communications;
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

        [Fact]
        public void TheLatestVersionOfAMinimumTypeLeavesOutLessMatureReleases()
        {
            var summary = new DeviceFirmwareVersionSummary("AdrDevice");
            summary.AddRelease(new DeviceFirmwareVersionDetail { DeviceType = "AdrDevice", ReleaseType = ReleaseType.ReleaseCandidate, VersionText = "2.1" });

            Assert.Null(summary.GetLatestVersion(ReleaseType.Release));
            Assert.Equal("2.1", summary.GetLatestVersion(ReleaseType.Beta));
        }
    }
}
