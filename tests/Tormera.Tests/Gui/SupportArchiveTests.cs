/*
 * Runs the support tool's CreateCompressedFile against a temporary data folder and a target
 * folder. The data folder's Log folder holds two scheduler logs and a front-end log, and the
 * target already holds an unrelated zip in a subfolder. The view model selects only the
 * scheduled-task logs, so the archive should hold just the scheduler files. Further tests add to
 * that archive, remove the Log folder, and capture log4net events to see the failure logged. Every
 * test gets its own root, deleted in Dispose.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Tormera.SupportTool.Resources;
using Tormera.SupportTool.ViewModel;
using Xunit;

namespace Tormera.Tests.Gui
{
    public sealed class SupportArchiveTests : IDisposable
    {
        private readonly string _root = Path.Combine(Path.GetTempPath(), "support-" + Guid.NewGuid().ToString("N"));
        private readonly string _dataFolder;
        private readonly string _target;

        public SupportArchiveTests()
        {
            _dataFolder = Path.Combine(_root, "Galtetia");
            _target = Path.Combine(_root, "Out");
            Directory.CreateDirectory(Path.Combine(_dataFolder, "Log"));
            Directory.CreateDirectory(Path.Combine(_target, "Older"));
            File.WriteAllText(Path.Combine(_dataFolder, "Log", "SchedulerService.log"), "started");
            File.WriteAllText(Path.Combine(_dataFolder, "Log", "SchedulerService.log.1"), "older");
            File.WriteAllText(Path.Combine(_dataFolder, "Log", "ViperFrontEnd.log"), "front end");
            File.WriteAllText(Path.Combine(_target, "Older", "earlier.zip"), "not ours");
        }

        public void Dispose()
        {
            Directory.Delete(_root, true);
        }

        /// <summary>
        /// SelectedPath is where the archive is written and GaltetiaFolder is where the logs are
        /// read.
        /// </summary>
        private SupportToolViewModel ViewModel() => new SupportToolViewModel
        {
            SelectedPath = _target,
            FilesSize = 100,
            Logs_ScheduledTasks = true,
            GaltetiaFolder = _dataFolder,
        };

        [Fact]
        public void TheSchedulerLogsGoIntoOneArchiveInTheChosenFolder()
        {
            new CreateCompressedFile().ProcessData(ViewModel());

            string archive = Assert.Single(Directory.GetFiles(_target, "*.zip"));
            using (ZipArchive zip = ZipFile.OpenRead(archive))
            {
                // Entries are flat names with no Log folder, and the front-end log is left out.
                Assert.Equal(new[] { "SchedulerService.log", "SchedulerService.log.1" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n));
            }

            // Zips the archive is not about are left alone.
            Assert.True(File.Exists(Path.Combine(_target, "Older", "earlier.zip")));
        }

        [Fact]
        public void ASecondCallAddsToTheSameArchive()
        {
            var creator = new CreateCompressedFile();
            creator.ProcessData(ViewModel());
            File.WriteAllText(Path.Combine(_root, "Scheduler.txt"), "extra");

            // Adds Scheduler.txt from the root to the archive already in the target, giving the
            // two logs plus one: three entries.
            creator.CreateZipFile(_root, "Scheduler", false);

            string archive = Assert.Single(Directory.GetFiles(_target, "*.zip"));
            using (ZipArchive zip = ZipFile.OpenRead(archive))
            {
                Assert.Equal(3, zip.Entries.Count);
                Assert.Contains(zip.Entries, e => e.FullName == "Scheduler.txt");
            }
        }

        [Fact]
        public void NoArchiveIsLeftWhenTheLogFolderIsMissing()
        {
            Directory.Delete(Path.Combine(_dataFolder, "Log"), true);

            new CreateCompressedFile().ProcessData(ViewModel());

            // With nothing to read, the target ends with no zip.
            Assert.Empty(Directory.GetFiles(_target, "*.zip"));
        }

        [Fact]
        public void AnArchiveThatCannotBeMadeIsLoggedAsAnError()
        {
            Directory.Delete(Path.Combine(_dataFolder, "Log"), true);
            var hierarchy = (Hierarchy)LogManager.GetRepository();
            bool configured = hierarchy.Configured;
            var memory = new MemoryAppender();
            hierarchy.Root.AddAppender(memory);
            // The memory appender on the root logger catches the tool's events. Configured is set
            // so that the repository logs at all. Both the flag and the appender are restored in
            // finally, so other tests see the logging as it was.
            hierarchy.Configured = true;
            try
            {
                new CreateCompressedFile().ProcessData(ViewModel());
            }
            finally
            {
                hierarchy.Root.RemoveAppender(memory);
                hierarchy.Configured = configured;
            }

            // The error must come from the logger named after CreateCompressedFile's full type
            // name.
            Assert.Contains(memory.GetEvents(), e => e.Level == Level.Error && e.LoggerName == typeof(CreateCompressedFile).FullName);
        }
    }
}
