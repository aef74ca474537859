/*
 * Builds two temporary roots of install folders and asks PreviousVersionScanner for the most
 * recent install below a given version; the shared temporary root is deleted in Dispose.
 */
using System;
using System.IO;
using MigrationAssistant;
using Tormera.Core.IO;
using Xunit;

namespace Tormera.Tests.Gui
{
    /// <summary>What the migration assistant's window is opened on: the newest earlier install found.</summary>
    public sealed class PreviousVersionScannerTests : IDisposable
    {
        private readonly string _root = Path.Combine(Path.GetTempPath(), "previous-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            Directory.Delete(_root, true);
        }

        private DirectoryPath Root(string name, params string[] installs)
        {
            var root = Path.Combine(_root, name);
            foreach (var install in installs)
            {
                Directory.CreateDirectory(Path.Combine(root, install));
            }

            return new DirectoryPath(root);
        }

        [Fact]
        public void TheNewestInstallBelowThisVersionIsFoundAcrossBothRoots()
        {
            var programData = Root("ProgramData", "Viper 1.4.2", "Viper 3.0.0", "Tools 1.9.9");
            var dataFolder = Root("Galtetia", "Viper Essentials v1.9.0", "Vision 2.0.0");

            var found = PreviousVersionScanner.GetPathForMostRecentVersion(new Version(2, 0, 0, 7), programData, dataFolder);

            // FullPath is trimmed of a trailing slash so that GetFileName returns the last
            // folder's name.
            Assert.Equal("Viper Essentials v1.9.0", Path.GetFileName(found.FullPath.TrimEnd('/')));
        }

        [Fact]
        public void NothingIsFoundWhenNoEarlierInstallOrRootExists()
        {
            var programData = Root("ProgramData", "Viper 2.0.0");

            // Viper 2.0.0 is not below 2.0.0, and the second root is an empty path.
            Assert.Null(PreviousVersionScanner.GetPathForMostRecentVersion(new Version(2, 0, 0), programData, new DirectoryPath(string.Empty)));
        }
    }
}
