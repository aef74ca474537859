/*
 * Whole plans run as the console host runs them: the start-up builds the container from the
 * registries of the application's assemblies (the licence check then says no, and the test goes on
 * behind it as the host does once licensed), the state libraries are loaded, the plan file is read
 * and started, and a binned file dropped into the watched folder is walked through the states.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using DorriVia;
using StateMachineConsole;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Registration;
using Tormera.Core;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.InterprocessCommunication;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Tests.AdrFiles;
using Xunit;

namespace Tormera.Tests.StateMachine
{
	/// <summary>
	/// The host service is static and the plans resolve their folders against the data folder, so
	/// these tests share the no-parallel collection with FileStateTests.
	/// </summary>
	[Collection(DataFolderCollection.Name)]
	public class FullPlanTests
	{
		/// <summary>
		/// Read, then Xml, then Keep; a failure in Read or Xml sends the file to Problem instead.
		/// The trigger watches .\Incoming under the data folder and starts each new file at Read.
		/// </summary>
		private const string ReadWriteXmlMovePlan = @"<StateMachine LastModified=""2024-03-15 10:20:30Z"" LastSavedAs="""">
  <States>
    <ReadFile Id=""Read"" Next=""Xml"" Fail=""Problem"" />
    <WriteXML Id=""Xml"" Next=""Keep"" Fail=""Problem"">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Output\XML"">
        <InnerHandler Type=""ConstantExtensionNameHandler"" Extension=""xml""><InnerHandler Type=""LongNameHandler"" /></InnerHandler>
      </NameHandler>
    </WriteXML>
    <MoveFile Id=""Keep"" Next="""">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Data""><InnerHandler Type=""OriginalNameHandler"" /></NameHandler>
    </MoveFile>
    <MoveFile Id=""Problem"" Next="""">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Problem""><InnerHandler Type=""OriginalNameHandler"" /></NameHandler>
    </MoveFile>
  </States>
  <Triggers>
    <FileWatcherTrigger Id=""Watch"" Source="".\Incoming"" StateToTrigger=""Read"" />
  </Triggers>
</StateMachine>";

		/// <summary>
		/// The PRN name is built from the inside out: the long name with the study name, put in
		/// .\Output\PRN-Files, given the .prn extension, then passed through
		/// PRNDuplicateNameResolver; the test expects a name ending in _Study_1.prn.
		/// </summary>
		private const string ReadWritePrnMovePlan = @"<StateMachine LastModified=""2024-03-15 10:20:30Z"" LastSavedAs="""">
  <States>
    <ReadFile Id=""Read"" Next=""Prn"" Fail=""Problem"" />
    <WritePRN Id=""Prn"" Next=""Keep"" Fail=""Problem"">
      <NameHandler Type=""PRNDuplicateNameResolver""><InnerHandler Type=""ConstantExtensionNameHandler"" Extension=""prn"">
        <InnerHandler Type=""ConstantEntryNameHandler"" LocalName="".\Output\PRN-Files""><InnerHandler Type=""PrnLongNameWithStudyNameHandler"" /></InnerHandler>
      </InnerHandler></NameHandler>
    </WritePRN>
    <MoveFile Id=""Keep"" Next="""">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Data""><InnerHandler Type=""OriginalNameHandler"" /></NameHandler>
    </MoveFile>
    <MoveFile Id=""Problem"" Next="""">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Problem""><InnerHandler Type=""OriginalNameHandler"" /></NameHandler>
    </MoveFile>
  </States>
  <Triggers>
    <FileWatcherTrigger Id=""Watch"" Source="".\Incoming"" StateToTrigger=""Read"" />
  </Triggers>
</StateMachine>";

		/// <summary>
		/// Two triggers chain the plan: Incoming feeds Sort, and the merged file written to Data
		/// feeds Read and then Xml. Site 1's array 0 and channels 0-1 and site 2's array 1 and
		/// channels 2-3 make up the 2-array, 4-channel virtual site. MaximumAge is in days, judging
		/// by the test that lowers it to 14.
		/// </summary>
		private const string SortMergeWriteXmlPlan = @"<StateMachine LastModified=""2024-03-15 10:20:30Z"" LastSavedAs="""">
  <States>
    <SortFileByType Id=""Sort"" Next=""Merge"" />
    <MergeData Id=""Merge"" Next="""" MaximumAge=""5000"">
      <VirtualSites>
        <VirtualSite Site=""0000000VIRT1"" Station=""000000000009"" NumberOfChannels=""4"" NumberOfArrays=""2"">
          <SourceSites>
            <SourceSite Site=""0000000SITE1"" Station=""000000000001""><ArrayMapping><int>0</int></ArrayMapping><ChannelMapping><int>0</int><int>1</int></ChannelMapping></SourceSite>
            <SourceSite Site=""0000000SITE2"" Station=""000000000002""><ArrayMapping><int>1</int></ArrayMapping><ChannelMapping><int>2</int><int>3</int></ChannelMapping></SourceSite>
          </SourceSites>
        </VirtualSite>
      </VirtualSites>
    </MergeData>
    <ReadFile Id=""Read"" Next=""Xml"" Fail="""" />
    <WriteXML Id=""Xml"" Next="""" Fail="""">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Output\XML"">
        <InnerHandler Type=""ConstantExtensionNameHandler"" Extension=""xml""><InnerHandler Type=""LongNameHandler"" /></InnerHandler>
      </NameHandler>
    </WriteXML>
  </States>
  <Triggers>
    <FileWatcherTrigger Id=""Watch"" Source="".\Incoming"" StateToTrigger=""Sort"" />
    <FileWatcherTrigger Id=""WatchMerged"" Source="".\Data"" StateToTrigger=""Read"" />
  </Triggers>
</StateMachine>";

		/// <summary>
		/// A single ImportFile state, fed by the Incoming watcher.
		/// </summary>
		private const string ImportPlan = @"<StateMachine LastModified=""2024-03-15 10:20:30Z"" LastSavedAs="""">
  <States>
    <ImportFile Id=""Import"" Next="""" />
  </States>
  <Triggers>
    <FileWatcherTrigger Id=""Watch"" Source="".\Incoming"" StateToTrigger=""Import"" />
  </Triggers>
</StateMachine>";

		/// <summary>
		/// The file is read, written as XML, then imported, so a file's XML is written before its
		/// own import.
		/// </summary>
		private const string WriteXmlAndImportPlan = @"<StateMachine LastModified=""2024-03-15 10:20:30Z"" LastSavedAs="""">
  <States>
    <ReadFile Id=""Read"" Next=""Xml"" Fail="""" />
    <WriteXML Id=""Xml"" Next=""Import"" Fail="""">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Output\XML"">
        <InnerHandler Type=""ConstantExtensionNameHandler"" Extension=""xml""><InnerHandler Type=""LongNameHandler"" /></InnerHandler>
      </NameHandler>
    </WriteXML>
    <ImportFile Id=""Import"" Next="""" />
  </States>
  <Triggers>
    <FileWatcherTrigger Id=""Watch"" Source="".\Incoming"" StateToTrigger=""Read"" />
  </Triggers>
</StateMachine>";

		/// <summary>
		/// The console host's start-up: the container from the application's registries, the
		/// licence condition of the "StateMachine" feature (not licensed: no licence is present)
		/// and the state libraries.
		/// </summary>
		internal static void StartUpAsTheConsoleHost()
		{
			// The licence condition comes back through the out parameter; the Assert.False shows
			// that nothing is licensed here.
			ConsoleHelper.CommonStartup(AppDomain.CurrentDomain, typeof(StateMachineConsoleMain).Assembly.GetProductString(), "StateMachine", out var condition);
			Assert.False(condition.Value);
			// The state libraries are loaded after the container is built, and before any plan is
			// read.
			StateMachineHelper.LoadKnownStateLibraries();
		}

		/// <summary>
		/// Reads and starts the plan file as the host service does once licensed.
		/// </summary>
		internal static void RunPlan(string plan)
		{
			// Whatever plan file is already at this path is overwritten.
			var configurationFile = StateMachineUtil.GetConfigurationFilePath();
			File.WriteAllText(configurationFile, plan);
			// A condition fixed to true is passed instead of the licence condition, so the service
			// runs as it does once licensed.
			StateMachineHostService.Initalize(configurationFile, new SimpleCondition(true));
			// Start must succeed before any file is dropped, or the watcher would not see the file
			// arrive.
			Assert.True(StateMachineHostService.Start());
		}

		[Fact]
		public void ABinnedFileDroppedIntoTheWatchedFolderIsReadWrittenAsXmlAndMovedToTheDataFolder()
		{
			using var data = new DataFolder();
			StartUpAsTheConsoleHost();
			RunPlan(ReadWriteXmlMovePlan);
			try
			{
				Directory.CreateDirectory(data.File("Incoming"));
				File.Copy(AdrSamples.Path("site1_morning.bin"), data.File(@"Incoming\site1_morning.bin"));

				// Keep comes after Xml, so once the file reaches Data its XML has already been
				// written.
				StateMachineHostTests.WaitForFile(data.File(@"Data\site1_morning.bin"));
			}
			finally
			{
				// Stop runs in finally so that a failed wait does not leave the static service
				// watching when the next test initializes it.
				StateMachineHostService.Stop();
			}

			Assert.True(File.Exists(data.File(@"Data\site1_morning.bin")));
			Assert.False(File.Exists(data.File(@"Incoming\site1_morning.bin")));
			var written = Directory.GetFiles(data.File(@"Output\XML"));
			// The name is site, station, then the file's start date and time (20240315_0000), from
			// LongNameHandler.
			Assert.Equal(data.File(@"Output\XML\0000000SITE1_000000000001_20240315_0000.xml"), Assert.Single(written));
			var dataSet = new DataSet();
			dataSet.ReadXml(written[0]);
			Assert.Equal(AdrSamples.Site, dataSet.Tables["Device"].Rows[0]["SiteId"]);
			Assert.Equal("1", dataSet.Tables["ArrayCount"].Rows[0]["Count"]);

			// The site of the file is not in the settings database, so its directions are unknown:
			// the walker's warning is stored with the file.
			var warning = Assert.Single(Tormera.Common.ObjectFactory.GetInstance<IDataPersistence>().Query<StateMachineMessage>(q => q.Where(m => m.MessageId == "NoDirection")));
			Assert.Equal((AdrSamples.Site + "," + AdrSamples.Station, StatusLevel.Warning), (warning.Parameters, warning.Level));
		}

		[Fact]
		public void ABinnedFileDroppedIntoTheWatchedFolderIsReadWrittenAsPrnAndMovedToTheDataFolder()
		{
			using var data = new DataFolder();
			StartUpAsTheConsoleHost();
			RunPlan(ReadWritePrnMovePlan);
			try
			{
				Directory.CreateDirectory(data.File("Incoming"));
				File.Copy(AdrSamples.Path("site1_morning.bin"), data.File(@"Incoming\site1_morning.bin"));

				StateMachineHostTests.WaitForFile(data.File(@"Data\site1_morning.bin"));
			}
			finally
			{
				StateMachineHostService.Stop();
			}

			// The folder is listed after the service stops, so no more files can appear in it.
			var written = Directory.GetFiles(data.File(@"Output\PRN-Files"));
			Assert.True(File.Exists(data.File(@"Data\site1_morning.bin")));
			Assert.False(File.Exists(data.File(@"Incoming\site1_morning.bin")));
			// One PRN file for the file's one study: its header, its headings, then a line a channel each hour.
			var lines = File.ReadAllLines(Assert.Single(written));
			Assert.Equal(data.File(@"Output\PRN-Files\0000000SITE1_000000000001_20240315_0000_Study_1.prn"), written[0]);
			// The header starts with station, site, then start and end as yy/MM/dd HHmmss:
			// midnight to noon of 15 March 2024.
			Assert.StartsWith("000000000001 0000000SITE1 24/03/15 000000 24/03/15 120000", lines[0]);
			// 6 lines of header and headings, plus 12 hours × 2 channels = 24 data lines, for 30
			// in all.
			Assert.Equal(6 + 12 * 2, lines.Length);
		}

		[Fact]
		public void TheDaysOfTwoSitesAreSortedMergedIntoTheirVirtualSiteAndTheMergedDayIsWrittenAsXml()
		{
			using var data = new DataFolder();
			StartUpAsTheConsoleHost();
			RunPlan(SortMergeWriteXmlPlan);
			// The merged output is named for the virtual site and station from the plan, not for
			// either source site.
			var merged = data.File(@"Output\XML\0000000VIRT1_000000000009_20240315_0000.xml");
			try
			{
				Directory.CreateDirectory(data.File("Incoming"));
				var site2Start = new DateTime(2024, 3, 15, 0, 0, 0);
				// Site 2's day is built in two halves, 12 hourly intervals from midnight and 12
				// from noon, with different value bases so that its counts can be told apart from
				// site 1's.
				WriteBinned(AdrSamples.BinnedFile(site2Start, 12, site: "0000000SITE2", station: "000000000002", valueBase: 500), data.File(@"Incoming\site2_morning.bin"));
				WriteBinned(AdrSamples.BinnedFile(site2Start.AddHours(12), 12, site: "0000000SITE2", station: "000000000002", valueBase: 1500), data.File(@"Incoming\site2_afternoon.bin"));
				File.Copy(AdrSamples.Path("site1_morning.bin"), data.File(@"Incoming\site1_morning.bin"));
				File.Copy(AdrSamples.Path("site1_afternoon.bin"), data.File(@"Incoming\site1_afternoon.bin"));

				// The wait ends when the merged XML appears; the second of sleep gives the other
				// file moves time to finish before the host stops.
				StateMachineHostTests.WaitForFile(merged);
				Thread.Sleep(1000);
			}
			finally
			{
				StateMachineHostService.Stop();
			}

			// The merged day is written to the Data folder, its sources to the Created folder.
			Assert.True(File.Exists(data.File(@"Data\0000000VIRT1_000000000009_20240315_0000.bin")));
			// An ordinal sort keeps the expected order the same under every culture.
			Assert.Equal(new[] { "site1_afternoon.bin", "site1_morning.bin", "site2_afternoon.bin", "site2_morning.bin" },
				Directory.GetFiles(data.File("Created")).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray());
			// An empty Processing\Bin shows the merge used up every file that was sorted into it.
			Assert.Empty(Directory.GetFiles(data.File(@"Processing\Bin")));
			var dataSet = new DataSet();
			dataSet.ReadXml(merged);
			Assert.Equal("0000000VIRT1", dataSet.Tables["Device"].Rows[0]["SiteId"]);
			// The first hour: array 1 counts site 1's vehicles, array 2 site 2's.
			Assert.Equal(new[] { "1", "501" }, dataSet.Tables["ArrayCount"].Rows.Cast<DataRow>().Take(2).Select(r => (string)r["Count"]).ToArray());
			// Site 2's channels 1-2 are the virtual site's lanes 3-4 (the plan's channel mapping).
			Assert.Equal("505", dataSet.Tables["BinnedData"].Rows.Cast<DataRow>().First(r => (string)r["Heading2"] == "Lane 4")["Count"]);
		}

		[Fact]
		public void ABinnedFileWalkedIntoImportFileIsImportedIntoItsSiteAndMovedToTheSitesDataFolder()
		{
			using var data = new DataFolder();
			StartUpAsTheConsoleHost();
			// A file already waiting in the watched folder is walked when the plan starts.
			Directory.CreateDirectory(data.File("Incoming"));
			// The file is copied before RunPlan, so the plan's start must pick up a file that is
			// already there.
			File.Copy(AdrSamples.Path("site1_morning.bin"), data.File(@"Incoming\site1_morning.bin"));
			RunPlan(ImportPlan);
			try
			{
				// The imported file goes under a folder named site-station, then a year-month
				// folder (202403), as a file named month, day, hour and minute (03150000).
				StateMachineHostTests.WaitForFile(data.File(@"0000000SITE1-000000000001\202403\03150000.bin"));
				// The import goes on in the background after the move: its study is stored last.
				for (var waited = 0; waited < 10000 && ImportedStudies().Length == 0; waited += 200) Thread.Sleep(200);
			}
			finally
			{
				StateMachineHostService.Stop();
			}

			Assert.True(File.Exists(data.File(@"0000000SITE1-000000000001\202403\03150000.bin")));
			Assert.False(File.Exists(data.File(@"Incoming\site1_morning.bin")));
			var imported = Assert.Single(ImportedStudies());
			// The imported study starts at the file's own start, midnight of 15 March.
			Assert.Equal(new DateTime(2024, 3, 15, 0, 0, 0), imported.DeviceLocalStart);
		}

		[Fact]
		public void OnceItsSiteIsImportedTheXmlOfAFileTellsTheDirectionsOfItsLanes()
		{
			using var data = new DataFolder();
			StartUpAsTheConsoleHost();
			// The morning file is imported first, and only then does the afternoon file arrive, so
			// its walk finds the site already imported.
			RunPlan(WriteXmlAndImportPlan);
			try
			{
				Directory.CreateDirectory(data.File("Incoming"));
				File.Copy(AdrSamples.Path("site1_morning.bin"), data.File(@"Incoming\site1_morning.bin"));
				StateMachineHostTests.WaitForFile(data.File(@"0000000SITE1-000000000001\202403\03150000.bin"));
				// The afternoon file waits until the morning study is stored, because the import
				// goes on after the move.
				for (var waited = 0; waited < 10000 && ImportedStudies().Length == 0; waited += 200) Thread.Sleep(200);

				File.Copy(AdrSamples.Path("site1_afternoon.bin"), data.File(@"Incoming\site1_afternoon.bin"));
				StateMachineHostTests.WaitForFile(data.File(@"0000000SITE1-000000000001\202403\03151200.bin"));
			}
			finally
			{
				StateMachineHostService.Stop();
			}

			var morning = new DataSet();
			morning.ReadXml(data.File(@"Output\XML\0000000SITE1_000000000001_20240315_0000.xml"));
			// The morning XML was written before its site was imported, so it has no lane
			// directions.
			Assert.False(morning.Tables.Contains("ChannelDetails"));
			var afternoon = new DataSet();
			afternoon.ReadXml(data.File(@"Output\XML\0000000SITE1_000000000001_20240315_1200.xml"));
			// One row for the site's one array, from the study configuration of its imported device.
			Assert.Equal("1", Assert.Single(afternoon.Tables["ChannelDetails"].Rows.Cast<DataRow>())["Lane"]);
		}

		[Fact]
		public void AFileOlderThanTheMergesMaximumAgeIsSetAsideWithAnError()
		{
			using var data = new DataFolder();
			StartUpAsTheConsoleHost();
			// The samples are from March 2024: older than 14 days.
			RunPlan(SortMergeWriteXmlPlan.Replace(@"MaximumAge=""5000""", @"MaximumAge=""14"""));
			try
			{
				Directory.CreateDirectory(data.File("Incoming"));
				File.Copy(AdrSamples.Path("site1_morning.bin"), data.File(@"Incoming\site1_morning.bin"));
				// The out-of-date file ends up in Used instead of going on to Processing\Bin.
				StateMachineHostTests.WaitForFile(data.File(@"Used\site1_morning.bin"));
			}
			finally
			{
				StateMachineHostService.Stop();
			}

			Assert.False(File.Exists(data.File(@"Processing\Bin\site1_morning.bin")));
			var error = Assert.Single(Tormera.Common.ObjectFactory.GetInstance<IDataPersistence>().Query<StateMachineMessage>(q => q.Where(m => m.Level == StatusLevel.Error)));
			// The error is identified by its source and message id, not by its text.
			Assert.Equal(("FSM.File", "MergeOutOfDate"), (error.Source, error.MessageId));
		}

		[Fact]
		public void WithNoPlanFileTheHostWritesTheDefaultPlanAndStartsIt()
		{
			using var data = new DataFolder();
			StartUpAsTheConsoleHost();

			// This test writes no plan; by the time it is read next, a file exists at this path
			// holding an empty plan.
			var configurationFile = StateMachineUtil.GetConfigurationFilePath();

			var plan = NetReflectorSerializationHelper.DeserializeFromFile<Tormera.Core.FiniteStateMachine.StateMachine>(configurationFile);
			Assert.Empty(plan.States);
			Assert.Empty(plan.Triggers);
			StateMachineHostService.Initalize(configurationFile, new SimpleCondition(true));
			// An empty plan still starts, and it is stopped at once since it has nothing to walk.
			Assert.True(StateMachineHostService.Start());
			StateMachineHostService.Stop();
		}

		/// <summary>
		/// All imported studies are read; the tests poll this until the background import has
		/// stored its study.
		/// </summary>
		private static ImportedStudy[] ImportedStudies()
			=> Tormera.Common.ObjectFactory.GetInstance<IDataPersistence>().Query<ImportedStudy>(q => q).ToArray();

		private static void WriteBinned(AdrBinnedDataFile file, string path)
		{
			// The stream is disposed when the method returns, so the file is complete before the
			// next file is written or dropped.
			using var stream = File.Create(path);
			file.Write(stream);
		}
	}
}
