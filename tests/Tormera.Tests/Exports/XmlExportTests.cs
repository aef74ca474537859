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
using Tormera.Tests.StateMachine;
using Xunit;

namespace Tormera.Tests.Exports
{
    [Collection(DataFolderCollection.Name)]
    public class XmlExportTests
    {
        [Fact]
        public void WriteXmlWritesTheCountsOfEachBinAndArrayOfTheBinnedFile()
        {
            using var data = new DataFolder();
            AdrBinnedDataFile file = null;
            new DataFileLoader().Load(AdrSamples.Path("site1_morning.bin"), f => (file = f as AdrBinnedDataFile) != null);
            var dataSet = new DataSet();
            new BinnedDataAdapter(file).Fill(dataSet);

            StateMachineHelper.LoadKnownStateLibraries();
            var machine = NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(
                @"<StateMachine><States><WriteXML Id=""Xml"" Next=""Written"" Fail=""NotWritten"">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Output\XML""><InnerHandler Type=""ConstantExtensionNameHandler"" Extension=""xml""><InnerHandler Type=""LongNameHandler"" /></InnerHandler></NameHandler>
    </WriteXML></States><Triggers /></StateMachine>");
            var state = (WriteXmlState)machine.States["Xml"];
            var context = new StateWalkerContext(machine, null);
            context.SetValue("DeviceId1", AdrSamples.Site);
            context.SetValue("DeviceId2", AdrSamples.Station);
            context.SetValue("DateStarted", file.Started);
            context.SetValue("Data", dataSet);
            new StateWalker(context).CurrentState = state;

            Assert.Equal("Written", state.NextStateId);
            var written = new DataSet();
            written.ReadXml(data.File(@"Output\XML\0000000SITE1_000000000001_20240315_1000.xml"));
            Assert.Equal(AdrSamples.Site, written.Tables["Device"].Rows[0]["SiteId"]);
            // Interval n (from 0) holds its array counter n*10+1, then the six bins n*10+2 to n*10+7.
            var arrays = written.Tables["ArrayCount"].Rows.Cast<DataRow>().Select(r => r["Count"].ToString());
            Assert.Equal(new[] { "1", "11", "21", "31" }, arrays);
            var lastInterval = written.Tables["BinnedData"].Rows.Cast<DataRow>().Skip(18).Select(r => r["Count"].ToString());
            Assert.Equal(new[] { "32", "33", "34", "35", "36", "37" }, lastInterval);
            Assert.Equal(4 * 6, written.Tables["BinnedData"].Rows.Count);
        }
    }
}
