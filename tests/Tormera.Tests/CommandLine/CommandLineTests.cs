/*
 * The typed commands of the command line (TormeraCommandLine), run through the processor and the command table
 * that the console start-up builds, as the program runs them.
 */
using System;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Tests.Core;
using TormeraCommandLine;
using Xunit;
using static Tormera.Tests.CommandLine.CommandLineRunner;

namespace Tormera.Tests.CommandLine
{
    /// <summary>
    /// Uses the processor and the settings database built by the shared start-up fixture, which
    /// other tests in that collection use too.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class CommandLineTests
    {
        [Fact]
        public void ListCommandsShowsEachCommandAndAlias()
        {
            // The output lists each command by name; an alias appears with its description, as in
            // "exit An alias for quit".
            var output = Run("list-commands");

            Assert.Contains("list-commands", output);
            Assert.Contains("get-property", output);
            Assert.Contains("set-property", output);
            Assert.Contains("Archive", output);
            Assert.Contains("Restore", output);
            Assert.Contains("write-xml", output);
            Assert.Contains("exit An alias for quit", output);
        }

        [Fact]
        public void AnUnknownCommandIsReportedWithAHint()
        {
            // Only the first word is named as the unrecognized command; the words after it are not
            // part of the message.
            var output = Run("no-such-command with data");

            Assert.Contains("<Unrecognized command: no-such-command>", output);
            Assert.Contains("Try entering 'list-commands' for more options", output);
        }

        [Fact]
        public void QuitAndExitEndTheSession()
        {
            // The test reads Active after each Run, so it relies on this being the same processor
            // instance that Run resolves.
            var processor = ObjectFactory.GetInstance<ICommandProcessorInternal>();
            try
            {
                Run("quit");
                Assert.False(processor.Active);

                processor.Active = true;
                // Upper-case EXIT must also end the session, so command names match regardless of
                // case.
                Run("EXIT");
                Assert.False(processor.Active);
            }
            finally
            {
                // Active is set back to true in every case, so later tests that share the
                // processor can still run commands.
                processor.Active = true;
            }
        }

        [Fact]
        public void GetPropertyListsThePropertiesWhoseKeyContainsAFilter()
        {
            // The lower-case filter still matches the SchemaVersion keys, so keys match regardless
            // of case.
            var output = Run("get-property schemaversion");

            Assert.Contains("SchemaVersion.Core 1", output);
            Assert.Contains("SchemaVersion.Data", output);
            Assert.DoesNotContain("Tormera.Scheduler.Data.Source", output);
        }

        [Fact]
        public void GetPropertyListsAPropertyMatchingSeveralFiltersOnce()
        {
            var output = Run("get-property schemaversion core");

            // SchemaVersion.Core matches both filters, yet exactly one output line may contain it.
            Assert.Single(output.Split('\n'), line => line.Contains("SchemaVersion.Core"));
        }

        [Fact]
        public void SetPropertyStoresTheValueInTheSettingsDatabase()
        {
            var properties = ObjectFactory.GetInstance<IPropertyService>();
            properties.SetValue("CommandLineTest.Folder", "unset");

            // The quotes are removed, while the spaces and backslashes inside them are kept as
            // part of the value.
            Run("set-property CommandLineTest.Folder \"C:\\Traffic Data\\Site 1\"");
            Assert.Equal(@"C:\Traffic Data\Site 1", properties.GetValue<string>("CommandLineTest.Folder"));
            Assert.Contains(@"CommandLineTest.Folder C:\Traffic Data\Site 1", Run("get-property commandlinetest"));

            // An empty quoted pair still counts as the second parameter and stores an empty
            // string.
            Run("set-property CommandLineTest.Folder \"\"");
            Assert.Equal(string.Empty, properties.GetValue<string>("CommandLineTest.Folder"));
        }

        [Fact]
        public void SetPropertyNeedsOneMatchingNameAndAValue()
        {
            var properties = ObjectFactory.GetInstance<IPropertyService>();
            properties.SetValue("CommandLineTest.Count", 5);

            // A name with no matching property is refused rather than created, and a single
            // parameter is refused. Count must therefore still be 5.
            Assert.Contains("There is no property named CommandLineTest.Missing", Run("set-property CommandLineTest.Missing 1"));
            Assert.Contains("takes two parameters", Run("set-property CommandLineTest.Count"));
            Assert.Equal(5, properties.GetValue<int>("CommandLineTest.Count"));
        }
    }
}
