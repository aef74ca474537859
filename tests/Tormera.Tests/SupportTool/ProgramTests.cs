/*
 * The support tool started as a user starts it (README), with arguments or, as the Viper front end
 * starts it, with none and its answers on standard input: on a data folder whose Log folder holds
 * scheduler logs, it writes a zip archive of those logs to the folder given.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Tormera.Common;
using Xunit;

namespace Tormera.Tests.SupportTool
{
    public class ProgramTests
    {
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheSchedulerLogsOfTheDataFolderAreArchivedInTheFolderGiven(bool answersOnStandardInput)
        {
            // A Guid in "N" format (32 hex digits, no dashes) gives each run its own root, and the
            // finally block removes it.
            var root = Path.Combine(Path.GetTempPath(), "SupportToolProgram-" + Guid.NewGuid().ToString("N"));
            var log = Path.Combine(root, "Galtetia", "Log");
            var target = Path.Combine(root, "Support archive");
            Directory.CreateDirectory(log);
            Directory.CreateDirectory(target);
            // There are two scheduler logs, one of them the rotated ".1" file, and one front-end
            // log that must stay out of the archive.
            File.WriteAllText(Path.Combine(log, "SchedulerService.log"), "started");
            File.WriteAllText(Path.Combine(log, "SchedulerConsole.log.1"), "older");
            File.WriteAllText(Path.Combine(log, "ViperFrontEnd.log"), "front end");

            // Falls back to "dotnet" on the PATH when DOTNET_HOST_PATH is not set. Standard input
            // is redirected so answers can be written to it and then closed.
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet") { UseShellExecute = false, RedirectStandardInput = true };
            // In argument mode the tool gets the target folder, size 100 and --scheduler. In
            // answer mode it gets no arguments.
            var arguments = answersOnStandardInput ? new string[0] : new[] { target, "--size", "100", "--scheduler" };
            // Prepend puts the dll first so dotnet runs it. ArgumentList passes each entry as one
            // argument, so the space in "Support archive" does not split the path.
            foreach (var arg in arguments.Prepend(Path.Combine(AppContext.BaseDirectory, "SupportTool.dll")))
            {
                start.ArgumentList.Add(arg);
            }

            // The tool finds the data folder through the environment variable named by
            // DataFolderSetting, which points it at the root's Galtetia folder.
            start.Environment[StandardFolderLookup.DataFolderSetting] = Path.Combine(root, "Galtetia");
            try
            {
                using (var program = Process.Start(start))
                {
                    if (answersOnStandardInput)
                    {
                        // The answers are the folder, 100 and y, each ended by a newline.
                        program.StandardInput.Write(target + "\n100\ny\n");
                    }

                    // Standard input is closed in both modes, so a tool waiting for more input
                    // sees the end of input instead of waiting.
                    program.StandardInput.Close();
                    Assert.True(program.WaitForExit(60000), "The support tool did not end.");
                    Assert.Equal(0, program.ExitCode);
                }

                // Assert.Single requires exactly one zip file in the target folder.
                using (var zip = ZipFile.OpenRead(Assert.Single(Directory.GetFiles(target, "*.zip"))))
                {
                    // Only the two scheduler logs are expected, as flat names with no folder.
                    // Sorting them ordinally means the order of the entries in the zip does not
                    // matter.
                    Assert.Equal(new[] { "SchedulerConsole.log.1", "SchedulerService.log" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n, StringComparer.Ordinal));
                }
            }
            finally
            {
                // Deletes recursively, removing the logs, the archive and both folders.
                Directory.Delete(root, true);
            }
        }
    }
}
