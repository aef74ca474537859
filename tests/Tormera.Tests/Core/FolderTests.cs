/*
 * Tests for the path helpers against the settings folder that the shared start-up fixture
 * provides. They resolve relative paths against StandardFolder.AppData and turn absolute paths
 * back, pick a free file name, and combine and collapse DirectoryPath values.
 */
using System.IO;
using Tormera.Common;
using Tormera.Core.IO;
using Xunit;

namespace Tormera.Tests.Core
{
    /// <summary>
    /// Joins the shared start-up collection, whose fixture supplies SettingsFolder as the AppData
    /// root.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class FolderTests
    {
        private readonly CommonStartupFixture _fixture;

        public FolderTests(CommonStartupFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void WindowsStyleRelativePathsResolveInTheSettingsFolder()
        {
            // As the scheduler resolves its task store and the state machine its plan.
            var fileUtility = new FileUtility();
            var expected = Path.Combine(_fixture.SettingsFolder, "Configuration", "ScheduledTasks.mdb");

            // The backslash-separated input resolves under the settings folder with the platform
            // separator, as the expected value built with Path.Combine shows.
            var absolute = fileUtility.GetAbsolutePath(@".\Configuration\ScheduledTasks.mdb", StandardFolder.AppData);

            Assert.Equal(expected, absolute);
            // Going back, the path returns as "." plus the platform separator and the parts below
            // the settings folder.
            Assert.Equal("." + Path.DirectorySeparatorChar + Path.Combine("Configuration", "ScheduledTasks.mdb"),
                fileUtility.GetRelativePath(absolute, StandardFolder.AppData));
            // A path outside the settings folder, here the temp folder, stays absolute; trailing
            // separators are trimmed before the comparison.
            Assert.Equal(Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar),
                fileUtility.GetRelativePath(Path.GetTempPath(), StandardFolder.AppData).TrimEnd(Path.DirectorySeparatorChar));
        }

        [Fact]
        public void UniquePathSkipsFilesThatExist()
        {
            var fileUtility = new FileUtility();
            var path = Path.Combine(_fixture.SettingsFolder, "Output", "report.prn");
            // Nothing exists at the path yet, so it is returned unchanged.
            Assert.Equal(path, fileUtility.GetUniquePath(path));

            new PathUtility().IfNecessaryCreateDirectoryFromFilename(path);
            File.WriteAllText(path, string.Empty);

            // Once the file exists, " (1)" goes in before the extension.
            Assert.Equal(Path.Combine(_fixture.SettingsFolder, "Output", "report (1).prn"), fileUtility.GetUniquePath(path));
        }

        [Fact]
        public void SiteDataFolderOfAnOldInstallationCollapsesItsParentSteps()
        {
            // As migration step 2021-09-22 rebases the site-data root.
            var source = new DirectoryPath(@"C:\ProgramData\Tormera Traffic\Viper v4.2.0");

            // The ".." step removes the version folder, so the result sits beside it under
            // "Tormera Traffic".
            var siteData = source.Combine(new DirectoryPath(@"..\Site Data")).Collapse();

            // FullPath uses forward slashes, even for a drive path given with backslashes.
            Assert.Equal("C:/ProgramData/Tormera Traffic/Site Data", siteData.FullPath);
            Assert.False(siteData.IsRelative);
            // DirectoryPath values compare equal by path, so a combined path matches one built
            // directly.
            Assert.Equal(new DirectoryPath("/data/Site Data"), new DirectoryPath("/data").Combine(new DirectoryPath("Site Data")));
        }
    }
}
