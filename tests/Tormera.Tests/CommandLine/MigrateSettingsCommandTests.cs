/*
 * migrate-settings-from through the command line: the settings database and the configuration
 * files of an earlier install are copied into this install's application-data folder.
 */
using System;
using System.IO;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Tests.Core;
using Xunit;
using static Tormera.Tests.CommandLine.CommandLineRunner;

namespace Tormera.Tests.CommandLine
{
    /// <summary>
    /// Uses the start-up fixture's SettingsFolder, which holds this install's Settings.db and its
    /// Configuration subfolder.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public sealed class MigrateSettingsCommandTests : IDisposable
    {
        private readonly CommonStartupFixture _fixture;
        /// <summary>
        /// Folder of the earlier install, with a Configuration subfolder that the constructor
        /// creates.
        /// </summary>
        private readonly string _earlierInstall = Path.Combine(Path.GetTempPath(), "TormeraEarlierInstall-" + Guid.NewGuid().ToString("N"));

        public MigrateSettingsCommandTests(CommonStartupFixture fixture)
        {
            _fixture = fixture;
            Directory.CreateDirectory(Path.Combine(_earlierInstall, "Configuration"));
        }

        public void Dispose()
        {
            Directory.Delete(_earlierInstall, true);
        }

        [Fact]
        public void TheEarlierSettingsAndConfigurationFilesReplaceThisInstallsOnes()
        {
            var properties = ObjectFactory.GetInstance<IPropertyService>();
            // The value is "earlier" when Settings.db is copied and "this" afterwards. The earlier
            // install's database holds "earlier" and the live one holds "this", so a successful
            // migration turns the live value back to "earlier".
            properties.SetValue("CommandLineTest.Install", "earlier");
            File.Copy(Path.Combine(_fixture.SettingsFolder, "Settings.db"), Path.Combine(_earlierInstall, "Settings.db"));
            File.WriteAllText(Path.Combine(_earlierInstall, "Configuration", "StateMachineService.psm"), "<StateMachine />");
            properties.SetValue("CommandLineTest.Install", "this");

            var output = Run($"migrate-settings-from {_earlierInstall}");

            Assert.Contains("Performing data migration steps...", output);
            Assert.DoesNotContain("Fatal error", output);
            // The copied install has no scheduled task data, so that step is skipped with a
            // message instead of failing the migration.
            Assert.Contains("No scheduled task information found. Skipping this migration step.", output);
            Assert.Equal("earlier", properties.GetValue<string>("CommandLineTest.Install"));
            // The earlier install's configuration file must replace the one in this install's
            // Configuration folder.
            Assert.Equal("<StateMachine />", File.ReadAllText(Path.Combine(_fixture.SettingsFolder, "Configuration", "StateMachineService.psm")));
        }

        [Fact]
        public void AFolderWithoutSettingsOrThatDoesNotExistIsReported()
        {
            // The constructor creates only the Configuration subfolder, so the first call finds no
            // settings file. The second call names a folder that does not exist at all.
            Assert.Contains($"No compatible setting file found in {_earlierInstall}", Run($"migrate-settings-from {_earlierInstall}"));
            Assert.Contains("Unable to locate the source folder", Run($"migrate-settings-from {_earlierInstall}-missing"));
        }

        [Fact]
        public void AFolderWithoutSettingsIsNamedAsItIsAndNothingIsMigrated()
        {
            // The folder name contains a space and braces; the message must show the name exactly
            // as given.
            var folder = Path.Combine(_earlierInstall, "Install {1}");
            Directory.CreateDirectory(folder);

            var output = Run($"migrate-settings-from \"{folder}\"");

            Assert.Contains($"No compatible setting file found in {folder}", output);
            Assert.DoesNotContain("Performing data migration steps...", output);
        }
    }
}
