/*
 * The command line started as a user starts it: with no argument it reads commands typed at the
 * prompt, with one argument it runs the command file named, with several it runs them as one
 * command and ends. Each run has its own settings folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using Tormera.Common;
using Xunit;

namespace Tormera.Tests.CommandLine
{
    /// <summary>
    /// Runs the built command-line program as a child process through the dotnet host, sends it
    /// text on standard input and arguments, and checks what it writes to standard output. Each
    /// test instance makes its own temporary folder in the constructor and deletes it recursively
    /// in Dispose. Start uses that folder as both the working directory and the data folder. Two
    /// Start calls in one test therefore share saved settings, while separate tests do not.
    /// </summary>
    public sealed class ProgramTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format is 32 hex digits with no dashes, so folders from concurrent test
        /// instances get distinct names.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "TormeraCommandLineProgram-" + Guid.NewGuid().ToString("N"));

        public ProgramTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private string Start(string input, params string[] args)
        {
            // DOTNET_HOST_PATH is used when the test host sets it; otherwise "dotnet" is looked up
            // on the PATH.
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                WorkingDirectory = _folder,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            // ArgumentList passes each argument as its own item, so a value with spaces such as
            // C:\My Data\Tasks.mdb arrives as one argument.
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "TormeraCommandLine.dll"));
            foreach (var arg in args)
            {
                start.ArgumentList.Add(arg);
            }

            // The child's data folder points at this test's folder, so settings it saves land
            // there and are deleted with it.
            start.Environment[StandardFolderLookup.DataFolderSetting] = _folder;
            using (var program = Process.Start(start))
            {
                // Closing standard input is the end of input that stops the prompt loop; without
                // it the program would wait for more commands until the timeout.
                program.StandardInput.Write(input);
                program.StandardInput.Close();
                // Reading starts before WaitForExit so that a full output pipe cannot block the
                // child while the test waits for it to exit.
                var output = program.StandardOutput.ReadToEndAsync();
                Assert.True(program.WaitForExit(60000), "The command line did not end.");
                return output.Result;
            }
        }

        [Fact]
        public void TypedCommandsRunAtThePromptUntilTheInputEnds()
        {
            var output = Start("list-commands\nno-such-command\n");

            Assert.StartsWith("tormera$", output);
            Assert.Contains("modify-phone-prefix", output);
            Assert.Contains("<Unrecognized command: no-such-command>", output);
        }

        [Fact]
        public void WriteXmlBeforeAnyFileIsReadIsReported()
        {
            // The empty second line is also sent; the check is that the missing dataset is
            // reported as a message, with no exception text.
            var output = Start("write-xml\n\n");

            Assert.Contains("no dataset has been loaded", output);
            Assert.DoesNotContain("Exception", output);
        }

        [Fact]
        public void ACommandFileRunsLineByLineUntilQuit()
        {
            var commandFile = Path.Combine(_folder, "commands.txt");
            File.WriteAllLines(commandFile, new[]
            {
                "set-property Tormera.Scheduler.Data.Source \"C:\\My Data\\Tasks.mdb\"",
                "get-property scheduler.data",
                "quit",
                "get-property schemaversion"
            });

            // Empty input and one argument make the program run the file, not the prompt.
            var output = Start(string.Empty, commandFile);

            // The lower-case fragment scheduler.data is answered with the full key name, and the
            // quoted value keeps its space and backslashes.
            Assert.Contains(@"Tormera.Scheduler.Data.Source C:\My Data\Tasks.mdb", output);
            Assert.DoesNotContain("SchemaVersion", output);
        }

        [Fact]
        public void ACommandGivenAsArgumentsRunsAndTheProgramEnds()
        {
            // With several arguments the typed get-property is never read, so the output is empty;
            // the set value stays in the shared folder for the next run.
            Assert.Equal(string.Empty, Start("get-property\n", "set-property", "Tormera.Scheduler.Data.Source", @"C:\My Data\Tasks.mdb"));

            var output = Start(string.Empty, "get-property", "scheduler.data", "schemaversion.core");

            Assert.Contains(@"Tormera.Scheduler.Data.Source C:\My Data\Tasks.mdb", output);
            Assert.Contains("SchemaVersion.Core 1", output);
        }
    }
}
