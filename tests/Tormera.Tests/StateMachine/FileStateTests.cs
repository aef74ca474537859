/*
 * The file states that read a walked file themselves: ReadFile passes on binned data and fails
 * anything else, SortFileByType sorts files into folders by their kind, DaylightSavingsAdjust sends
 * a file that spans no change of daylight saving time on to its processed folder. Each runs inside
 * a plan, walked from the arrival of a file as the folder-watch trigger walks it.
 */
using System;
using System.Data;
using System.IO;
using Tormera.Common;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.States;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Tests.AdrFiles;
using Xunit;

namespace Tormera.Tests.StateMachine
{
	/// <summary>
	/// Tests in this collection never run in parallel with each other, because DataFolder sets a
	/// process-wide environment variable that a test running at the same time would see and
	/// overwrite.
	/// </summary>
	[Collection(DataFolderCollection.Name)]
	public class FileStateTests
	{
		/// <summary>
		/// A MoveFile state template: string.Format puts the state's Id in both places, so
		/// Format(MoveTo, "Binned") moves the walked file, under its original name, into .\Binned
		/// under the data folder, and its empty Next ends the walk there.
		/// </summary>
		private const string MoveTo = @"
    <MoveFile Id=""{0}"" Next="""">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\{0}""><InnerHandler Type=""OriginalNameHandler"" /></NameHandler>
    </MoveFile>";

		/// <summary>
		/// The plans have no triggers, because Walk hands each file to the first state itself.
		/// </summary>
		private static string Plan(string states) => "<StateMachine><States>" + states + "</States><Triggers /></StateMachine>";

		/// <summary>
		/// Reads the plan with the ADR file loader registered as the ADR registry registers it
		/// (AdrFileReaderRegistry) and walks each file in from the watched folder.
		/// </summary>
		private static void Walk(string plan, string firstState, params string[] arrivedFiles)
		{
			// The state libraries are loaded before the plan is deserialized, so the plan's state
			// elements are read only after they are loaded.
			StateMachineHelper.LoadKnownStateLibraries();
			// The ADR data file loader is added under MultipleFileLoader with the name
			// "DataFileLoader", matching the ADR registry's registration.
			Tormera.Common.ObjectFactory.Initialize(c => c.For<MultipleFileLoader>().Add<DataFileLoader>().Named("DataFileLoader"));
			var machine = NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(plan);
			// Each file gets a new walker and context, so every file starts at firstState and the
			// files are walked one after another, independent of where the previous file ended.
			foreach (var file in arrivedFiles)
			{
				new StateWalker(new StateWalkerContext(machine, null)).ProcessTransition(new FileArrivedTransition(file, firstState));
			}
		}

		/// <summary>
		/// Copies a sample into Incoming and returns its path; name renames the copy, and without
		/// it the copy keeps the sample's name.
		/// </summary>
		private static string Arrive(DataFolder data, string sample, string name = null)
		{
			var file = data.File(@"Incoming\" + (name ?? sample));
			// File.Copy does not create missing folders, so Incoming is made first; this does
			// nothing when it already exists.
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			// Without overwrite, File.Copy throws if the target exists, so each name can arrive
			// only once per test.
			File.Copy(AdrSamples.Path(sample), file);
			return file;
		}

		[Fact]
		public void ReadFilePassesBinnedDataOnAndSendsOtherFilesToItsFailState()
		{
			// Disposal at the end of the method restores the environment variable and deletes the
			// folder.
			using var data = new DataFolder();
			// Read goes to Binned when it succeeds and to Other when it fails; both are MoveFile
			// states that end the walk.
			var plan = Plan(@"<ReadFile Id=""Read"" Next=""Binned"" Fail=""Other"" />" + string.Format(MoveTo, "Binned") + string.Format(MoveTo, "Other"));

			// The arguments are evaluated left to right, so all three files are in Incoming before
			// the first walk begins.
			Walk(plan, "Read", Arrive(data, "site1_morning.bin"), Arrive(data, "site1.pvr"), data.Write(@"Incoming\notes.txt", "not data"));

			Assert.True(File.Exists(data.File(@"Binned\site1_morning.bin")));
			Assert.True(File.Exists(data.File(@"Other\site1.pvr")));
			Assert.True(File.Exists(data.File(@"Other\notes.txt")));
		}

		[Fact]
		public void SortFileByTypePutsBinnedDataToProcessAndEverythingElseWithTheUsedFiles()
		{
			using var data = new DataFolder();
			// The plan names no folders: Processing\Bin and Used, checked below, are the
			// destinations the state chooses itself.
			var plan = Plan(@"<SortFileByType Id=""Sort"" Next="""" />");

			Walk(plan, "Sort", Arrive(data, "site1_morning.bin"), Arrive(data, "site1.pvr"), data.Write(@"Incoming\notes.txt", "not data"));

			Assert.True(File.Exists(data.File(@"Processing\Bin\site1_morning.bin")));
			Assert.True(File.Exists(data.File(@"Used\site1.pvr")));
			Assert.True(File.Exists(data.File(@"Used\notes.txt")));
			// This passes when Incoming is gone or holds no files, showing that each file was
			// moved rather than copied.
			Assert.False(Directory.Exists(data.File("Incoming")) && Directory.GetFiles(data.File("Incoming")).Length > 0);
		}

		[Fact]
		public void DaylightSavingsAdjustSendsAFileWithNoTimeChangeToItsProcessedFolderAndAnUnreadableOneToItsProblemFolder()
		{
			using var data = new DataFolder();
			var plan = Plan(@"<DaylightSavingsAdjust Id=""Adjust"" Next="""" />");

			// The sample's morning of 15 March 2024 spans no change of daylight saving time.
			Walk(plan, "Adjust", Arrive(data, "site1_morning.bin"), data.Write(@"Incoming\notes.txt", "not data"));

			// These folders also belong to the state itself, since the plan gives none.
			Assert.True(File.Exists(data.File(@"Processing\Bin\After DST Adjustment\site1_morning.bin")));
			Assert.True(File.Exists(data.File(@"Problem\Cannot adjust for DST\notes.txt")));
		}

		[Fact]
		public void DaylightSavingsAdjustSplitsAFileAtTheStartOfSummerTimeAndArchivesTheOriginal()
		{
			using var data = new DataFolder();
			// The previous TZ is saved so that the finally block can put it back; ClearCachedData
			// makes the runtime read the local zone again after each change.
			var previousZone = Environment.GetEnvironmentVariable("TZ");
			Environment.SetEnvironmentVariable("TZ", "America/New_York");
			TimeZoneInfo.ClearCachedData();
			try
			{
				// Six hours from midnight of 10 March 2024, when the clocks went from 02:00 to 03:00.
				var arrived = data.File(@"Incoming\site1_dst.bin");
				Directory.CreateDirectory(Path.GetDirectoryName(arrived));
				using (var stream = File.Create(arrived))
				{
					// Each of the six intervals is an hour, so the file runs from 00:00 to 06:00
					// local time, across the missing hour.
					AdrSamples.BinnedFile(new DateTime(2024, 3, 10, 0, 0, 0), 6).Write(stream);
				}

				// The walk runs inside the try block, while TZ still selects New York, so the
				// state splits the file by that zone's rules; the checks after finally only read
				// the written files.
				Walk(Plan(@"<DaylightSavingsAdjust Id=""Adjust"" Next="""" />"), "Adjust", arrived);
			}
			finally
			{
				Environment.SetEnvironmentVariable("TZ", previousZone);
				TimeZoneInfo.ClearCachedData();
			}

			// The original, unsplit file is archived; its two parts go to Processing\Bin\After DST
			// Adjustment, and the second part's name gets a "Copy of " prefix.
			Assert.True(File.Exists(data.File(@"Archive\Before DST Adjustment\site1_dst.bin")));
			Assert.True(new BinnedDataFileLoader().TryLoadFile(data.File(@"Processing\Bin\After DST Adjustment\site1_dst.bin"), out var before));
			Assert.True(new BinnedDataFileLoader().TryLoadFile(data.File(@"Processing\Bin\After DST Adjustment\Copy of site1_dst.bin"), out var after));
			// Six intervals split as 3 + 3: the first part starts at midnight, the second at
			// 03:00, after the clocks moved, so no interval is lost.
			Assert.Equal((new DateTime(2024, 3, 10, 0, 0, 0), 3), (before.Started, before.Data.Count));
			Assert.Equal((new DateTime(2024, 3, 10, 3, 0, 0), 3, 31), (after.Started, after.Data.Count, after.Data[0].Values[0]));
		}
	
		[Fact]
		public void WriteXmlWritesTheWalkedDataSetUnderTheLongNameAndFailsWithoutOne()
		{
			using var data = new DataFolder();
			StateMachineHelper.LoadKnownStateLibraries();
			var machine = NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(
				Plan(@"<WriteXML Id=""Xml"" Next=""Written"" Fail=""NotWritten"">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Output\XML""><InnerHandler Type=""ConstantExtensionNameHandler"" Extension=""xml""><InnerHandler Type=""LongNameHandler"" /></InnerHandler></NameHandler>
    </WriteXML>"));
			// The state is taken from the plan and driven directly, so that its context can be
			// filled in by hand rather than by a ReadFile step.
			var state = (WriteXmlState)machine.States["Xml"];
			var context = new StateWalkerContext(machine, null);
			// The long name is built from these three values: site, station, then the start as
			// 20240315_1000, which gives the file name read back below.
			context.SetValue("DeviceId1", AdrSamples.Site);
			context.SetValue("DeviceId2", AdrSamples.Station);
			context.SetValue("DateStarted", new DateTime(2024, 3, 15, 10, 0, 0));
			var dataSet = new DataSet("BinnedData");
			dataSet.Tables.Add("Intervals").Columns.Add("Count", typeof(int));
			dataSet.Tables[0].Rows.Add(42);
			context.SetValue("Data", dataSet);

			// Assigning CurrentState runs the state; NextStateId then shows which branch it took.
			new StateWalker(context).CurrentState = state;

			Assert.Equal("Written", state.NextStateId);
			var written = new DataSet();
			written.ReadXml(data.File(@"Output\XML\0000000SITE1_000000000001_20240315_1000.xml"));
			Assert.Equal("42", written.Tables["Intervals"].Rows[0]["Count"].ToString());

			// With no data set in the context, the same state takes its Fail branch.
			context.SetValue("Data", null);
			new StateWalker(context).CurrentState = state;
			Assert.Equal("NotWritten", state.NextStateId);
		}
	}
}
