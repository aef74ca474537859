/*
 * The ABF export: the WriteAbf state of a plan writes the binned file it is given as BINOUT text.
 */
using System.IO;
using System.Linq;
using Tormera.Common;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.States;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Tests.AdrFiles;
using Tormera.Tests.StateMachine;
using Xunit;

namespace Tormera.Tests.Exports
{
    /// <summary>
    /// Sharing this collection keeps the test from running in parallel with the other tests that
    /// use DataFolder.
    /// </summary>
    [Collection(DataFolderCollection.Name)]
    public class AbfExportTests
    {
        [Fact]
        public void WriteAbfWritesTheBinnedFileAsTextWithEachIntervalsCounts()
        {
            // The relative output path of the name handler below resolves inside this data folder,
            // where the assertion reads the file.
            using var data = new DataFolder();
            var file = ExportSamples.Morning();

            // The state libraries are loaded first so the WriteAbf element deserializes to its
            // state type.
            StateMachineHelper.LoadKnownStateLibraries();
            var machine = NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(
                @"<StateMachine><States><WriteAbf Id=""Abf"" Next=""Written"" Fail=""NotWritten"">
      <NameHandler Type=""UniqueNameHandler""><InnerHandler Type=""ConstantExtensionNameHandler"" Extension=""abf"">
        <InnerHandler Type=""ConstantEntryNameHandler"" LocalName="".\Output\Binned data as ASCII""><InnerHandler Type=""LongNameHandler"" /></InnerHandler>
      </InnerHandler></NameHandler>
    </WriteAbf></States><Triggers /></StateMachine>");
            var state = (WriteBinoutFormatState)machine.States["Abf"];
            var context = new StateWalkerContext(machine, null);
            // These context values give the state its data. The file name is built from the site,
            // the station and the start of the data.
            context.SetValue("BinnedData", file);
            context.SetValue("DeviceId1", AdrSamples.Site);
            context.SetValue("DeviceId2", AdrSamples.Station);
            context.SetValue("DateStarted", file.Started);
            // Setting CurrentState runs the state at once. Afterwards NextStateId shows whether it
            // took the Next branch or the Fail branch.
            new StateWalker(context).CurrentState = state;

            Assert.Equal("Written", state.NextStateId);
            var lines = File.ReadAllLines(data.File(@"Output\Binned data as ASCII\0000000SITE1_000000000001_20240315_0000.abf"));
            Assert.Equal("001, \"[BINOUT VERSION]\",", lines[0]);
            Assert.Contains("Site ID: " + AdrSamples.Site, lines);
            var first = lines.ToList().IndexOf("\"[START OF DATA]\",") + 1;
            // Twelve lines follow the start-of-data header, one per interval, each with a
            // timestamp and seven counts. The first and last lines are checked.
            Assert.Equal(12, lines.Length - first);
            Assert.Equal("15/03/24 01:00:00, 1, 2, 3, 4, 5, 6, 7,", lines[first]);
            Assert.Equal("15/03/24 12:00:00, 111, 112, 113, 114, 115, 116, 117,", lines[^1]);
        }
    }
}
