/*
 * archive and restore through the command line: the archive manager runs every registered
 * handler's steps against a folder archive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Tormera.Common;
using Tormera.Tests.Core;
using Xunit;
using static Tormera.Tests.CommandLine.CommandLineRunner;

namespace Tormera.Tests.CommandLine
{
    /// <summary>
    /// Shares the start-up fixture's collection, so the command processor and the container these
    /// tests register into come from that one start-up.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public sealed class ArchiveCommandTests : IDisposable
    {
        /// <summary>
        /// A single static handler is used because the container keeps the instance it is given.
        /// Each test resets the handler's steps and file path instead of registering a new one.
        /// </summary>
        private static readonly SettingsFileHandler Handler = new SettingsFileHandler();
        /// <summary>
        /// Prevents the same handler from being added to the container again. A second registration
        /// would leave the handler registered twice, and the exact step lists asserted below would
        /// no longer match.
        /// </summary>
        private static bool _registered;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, and Dispose
        /// deletes it.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "TormeraArchiveTests-" + Guid.NewGuid().ToString("N"));

        public ArchiveCommandTests()
        {
            if (!_registered)
            {
                ObjectFactory.Container.Configure(c => c.For<IArchiveAndRestoreHandler>().Add(Handler));
                _registered = true;
            }

            Directory.CreateDirectory(_folder);
            Handler.Steps.Clear();
            // The handler's file lies in a "settings" subfolder that the constructor does not
            // create; a test that writes the file must create that folder first.
            Handler.FilePath = Path.Combine(_folder, "settings", "Handler.settings");
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ArchiveThenRestoreBringsTheHandlersFilesBack()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Handler.FilePath));
            File.WriteAllText(Handler.FilePath, "archived");
            var archive = Path.Combine(_folder, "my archive");

            // The archive path contains a space, so it is quoted to reach the command as one
            // argument.
            Run($"archive \"{archive}\"");

            // The three archive steps must run once each, in this order. The file is stored in the
            // archive under its file name alone.
            Assert.Equal(new[] { "PrepareArchive", "Archive", "ArchiveComplete" }, Handler.Steps);
            Assert.Equal("archived", File.ReadAllText(Path.Combine(archive, "Handler.settings")));

            Handler.Steps.Clear();
            File.Delete(Handler.FilePath);
            // The file and its folder are both removed, so the final read only succeeds if restore
            // recreates the folder.
            Directory.Delete(Path.GetDirectoryName(Handler.FilePath));

            Run($"restore \"{archive}\"");

            Assert.Equal(new[] { "PrepareRestore", "Restore", "RestoreComplete" }, Handler.Steps);
            Assert.Equal("archived", File.ReadAllText(Handler.FilePath));
        }

        [Fact]
        public void AFailedStepStillCompletesAndAMissingFileIsNotArchived()
        {
            var archive = Path.Combine(_folder, "archive");

            // No handler file was written, so the Archive step's copy fails. The complete step
            // still runs, and nothing is put into the archive.
            Run($"archive {archive}");
            Assert.Equal(new[] { "PrepareArchive", "Archive", "ArchiveComplete" }, Handler.Steps);
            Assert.False(File.Exists(Path.Combine(archive, "Handler.settings")));

            Handler.Steps.Clear();
            // Restoring an archive that lacks the entry also runs all three steps and creates no
            // file.
            Run($"restore {archive}");
            Assert.Equal(new[] { "PrepareRestore", "Restore", "RestoreComplete" }, Handler.Steps);
            Assert.False(File.Exists(Handler.FilePath));
        }

        /// <summary>
        /// A part of the application that keeps one file, archived under its file name.
        /// </summary>
        private sealed class SettingsFileHandler : ArchiveAndRestoreBase
        {
            /// <summary>
            /// Records each step's name in call order for the tests to compare.
            /// </summary>
            public List<string> Steps { get; } = new List<string>();

            public string FilePath { get; set; }

            public override bool PrepareArchive(IArchiveContext context)
            {
                Steps.Add("PrepareArchive");
                return base.PrepareArchive(context);
            }

            public override bool Archive(IArchiveContext context)
            {
                Steps.Add("Archive");
                // Returns the result of ArchiveFile, so a missing source file makes this step
                // report failure.
                return context.ArchiveFile(Path.GetFileName(FilePath), FilePath);
            }

            public override bool ArchiveComplete(IArchiveContext context)
            {
                Steps.Add("ArchiveComplete");
                return base.ArchiveComplete(context);
            }

            public override bool PrepareRestore(IArchiveContext context)
            {
                Steps.Add("PrepareRestore");
                return base.PrepareRestore(context);
            }

            public override bool Restore(IArchiveContext context)
            {
                Steps.Add("Restore");
                // Copies the entry named after the file back to the full FilePath.
                return context.RestoreFile(Path.GetFileName(FilePath), FilePath);
            }

            public override bool RestoreComplete(IArchiveContext context)
            {
                Steps.Add("RestoreComplete");
                return base.RestoreComplete(context);
            }
        }
    }
}
