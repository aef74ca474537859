/*
 * The XML export: the data set the WriteXML state writes is filled from a binned file by the
 * binned data adapter, as the file operations' value resolver fills it.
 */
using System;
using System.Data;
using System.Linq;
using Tormera.Common;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.States;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Tests.AdrFiles;
using Xunit;

namespace Tormera.Tests.Exports
{
    /// <summary>
    /// Shares the collection of the ADR sample-file tests, so xUnit runs it in sequence with them
    /// rather than in parallel.
    /// </summary>
    [Collection(AdrSamples.Collection)]
    public class XmlExportTests
    {
        [Fact]
        public void WriteXmlWritesTheCountsOfEachBinAndArrayOfTheBinnedFile()
        {
            using var folder = new TemporaryFolder();
            var file = ExportSamples.Morning();
            var dataSet = new DataSet();
            // The adapter turns the binned file into the tables the WriteXML state writes; the
            // state gets this data set through the Data value below.
            new BinnedDataAdapter(file).Fill(dataSet);

            StateMachineHelper.LoadKnownStateLibraries();
            // The name handlers nest: LongNameHandler builds the file name, the extension handler
            // gives it .xml, and the entry handler places it in the temporary folder. Next and
            // Fail are the ids the state reports on success or failure.
            var machine = NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(
                @"<StateMachine><States><WriteXML Id=""Xml"" Next=""Written"" Fail=""NotWritten"">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName=""" + folder.Path + @"""><InnerHandler Type=""ConstantExtensionNameHandler"" Extension=""xml""><InnerHandler Type=""LongNameHandler"" /></InnerHandler></NameHandler>
    </WriteXML></States><Triggers /></StateMachine>");
            var state = (WriteXmlState)machine.States["Xml"];
            var context = new StateWalkerContext(machine, null);
            context.SetValue("DeviceId1", AdrSamples.Site);
            context.SetValue("DeviceId2", AdrSamples.Station);
            context.SetValue("DateStarted", file.Started);
            context.SetValue("Data", dataSet);
            // Setting the walker's current state runs the state, so the file is written and
            // NextStateId is set before the assertions.
            new StateWalker(context).CurrentState = state;

            Assert.Equal("Written", state.NextStateId);
            var written = new DataSet();
            written.ReadXml(System.IO.Path.Combine(folder.Path, "0000000SITE1_000000000001_20240315_0000.xml"));
            Assert.Equal(AdrSamples.Site, written.Tables["Device"].Rows[0]["SiteId"]);
            // Hourly interval n (from 0) holds its array counter n*10+1, then the six bins n*10+2 to n*10+7.
            var arrays = written.Tables["ArrayCount"].Rows.Cast<DataRow>().Select(r => r["Count"].ToString());
            Assert.Equal(Enumerable.Range(0, 12).Select(n => (n * 10 + 1).ToString()), arrays);
            // Skipping 66 rows (11 intervals of six bins) leaves the last interval, n = 11, whose
            // bins hold 112 to 117.
            var lastInterval = written.Tables["BinnedData"].Rows.Cast<DataRow>().Skip(66).Select(r => r["Count"].ToString());
            Assert.Equal(new[] { "112", "113", "114", "115", "116", "117" }, lastInterval);
            // Twelve hourly intervals of six bins each give 72 rows.
            Assert.Equal(12 * 6, written.Tables["BinnedData"].Rows.Count);
        }
    }
}
