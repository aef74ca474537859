/*
 * Name handlers make the names states write and move files to, relative to the Data folder.
 */
using System;
using System.Globalization;
using Tormera.Common;
using Tormera.Common.NameHandling;
using Tormera.Core.FiniteStateMachine.States;
using Xunit;

namespace Tormera.Tests.StateMachine
{
	[Collection(DataFolderCollection.Name)]
	public class NameHandlerTests
	{
		/// <summary>
		/// Fills in the values the handlers read. Both device ids carry a stray space, one leading
		/// and one trailing, and the start time is fixed so the expected names can be spelled out.
		/// </summary>
		private static SimpleMemoryContext ContextFor(string file)
		{
			var context = new SimpleMemoryContext();
			context.SetValue("File", file);
			context.SetValue("DeviceId1", " 000000000123");
			context.SetValue("DeviceId2", "000000000004 ");
			context.SetValue("DateStarted", new DateTime(2024, 3, 15, 9, 30, 0));
			return context;
		}

		/// <summary>
		/// Resolves the handler's relative name against the Data standard folder. The assertions
		/// compare this with data.File, so both must point at the same folder.
		/// </summary>
		private static string Absolute(INameHandler handler, IParameterResolver context)
		{
			return new FileUtility().GetAbsolutePath(handler.FileName(context), StandardFolder.Data);
		}

		[Fact]
		public void AMovedFileKeepsItsNameUnderTheFolderUnlessThatNameIsTakenThenItBecomesACopy()
		{
			using var data = new DataFolder();
			// The wrapping runs inside out: OriginalNameHandler gives "site.bin",
			// ConstantEntryNameHandler puts it under .\Processing\Bin, and RenameAsCopyNameHandler
			// then checks the disk.
			var handler = new RenameAsCopyNameHandler(new ConstantEntryNameHandler(new OriginalNameHandler(), @".\Processing\Bin"));
			var context = ContextFor(data.File(@"Incoming\site.bin"));

			Assert.Equal(data.File(@"Processing\Bin\site.bin"), Absolute(handler, context));
			data.Write(@"Processing\Bin\site.bin", "first");
			// The handler looks at the files present when it is called, so the same context gives
			// a new name after each write: "site.bin", then "Copy of site.bin", then "Copy (2) of
			// site.bin".
			Assert.Equal(data.File(@"Processing\Bin\Copy of site.bin"), Absolute(handler, context));
			data.Write(@"Processing\Bin\Copy of site.bin", "second");
			Assert.Equal(data.File(@"Processing\Bin\Copy (2) of site.bin"), Absolute(handler, context));
		}

		[Fact]
		public void ExtensionsAreAppendedOrReplacedAndLongNamesAreBuiltFromTheFileHeader()
		{
			var context = ContextFor(@"C:\Incoming\site.bin");

			// The long name joins the trimmed device ids and the start as yyyyMMdd_HHmm with
			// underscores. The outer handler then appends ".xml".
			Assert.Equal("000000000123_000000000004_20240315_0930.xml", new ConstantExtensionNameHandler(new LongNameHandler(), "xml").FileName(context));
			// With the third argument true, the extension replaces ".bin" instead of being
			// appended, so "site.bin" becomes "site.abf".
			Assert.Equal("site.abf", new ConstantExtensionNameHandler(new OriginalNameHandler(), "abf", true).FileName(context));
			Assert.Equal(".bin", new OriginalExtensionNameHandler().FileName(context));
			// DateNameHandler applies the composite format to the start time, which here gives its
			// four-digit year.
			Assert.Equal("2024", new DateNameHandler("{0,4:yyyy}").FileName(context));
		}

		[Fact]
		public void ATakenShortPrnNameGetsTheNextFreeSequenceNumber()
		{
			using var data = new DataFolder();
			// The chain runs inside out: short name, then the Output\PRN-Files folder, then
			// ".prn", and PRNDuplicateNameResolver chooses the sequence number last.
			var handler = new PRNDuplicateNameResolver(new ConstantExtensionNameHandler(new ConstantEntryNameHandler(new PRNShortNameHandler(), @".\Output\PRN-Files"), "prn"));
			var context = ContextFor(data.File(@"Incoming\site.bin"));

			// The short name is "D", then the start's month and day, then a three-digit sequence
			// that begins at 001.
			Assert.Equal(data.File(@"Output\PRN-Files\D0315001.prn"), Absolute(handler, context));
			data.Write(@"Output\PRN-Files\D0315001.prn", "");
			data.Write(@"Output\PRN-Files\D0315002.prn", "");
			// Because 001 and 002 are both taken, the resolver steps on to 003 instead of adding a
			// copy prefix.
			Assert.Equal(data.File(@"Output\PRN-Files\D0315003.prn"), Absolute(handler, context));
		}

		[Fact]
		public void TheShortPrnNameTakesMonthAndDayFromTheStartWhateverTheCulture()
		{
			// en-GB writes the day before the month, which is the opposite of the expected order.
			// The finally block puts the previous culture back for the tests that run after this
			// one.
			var previous = CultureInfo.CurrentCulture;
			CultureInfo.CurrentCulture = new CultureInfo("en-GB");
			try
			{
				var context = ContextFor(@"C:\Incoming\site.bin");
				context.SetValue("DateStarted", new DateTime(2024, 3, 5, 9, 30, 0));

				// Day 5 of month 3 gives "0305": month first, both parts zero-padded, whatever
				// order the culture uses.
				Assert.Equal("D0305001", new PRNShortNameHandler().FileName(context));
			}
			finally
			{
				CultureInfo.CurrentCulture = previous;
			}
		}
	}
}
