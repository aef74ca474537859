/*
 * Plans (.psm) are read and written through NetReflectorSerializationHelper, as the host does with
 * its configuration file and the plans it is sent.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Common.NameHandling;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.States;
using Xunit;

namespace Tormera.Tests.StateMachine
{
	public class PlanFileTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so the libraries are loaded before every test
		/// in this class.
		/// </summary>
		public PlanFileTests()
		{
			// The hosts load the state libraries before they read a plan.
			StateMachineHelper.LoadKnownStateLibraries();
		}

		/// <summary>
		/// MoveFileStateTests reads this plan too. Each InnerHandler element wraps the next one,
		/// and its Type attribute picks the handler class.
		/// </summary>
		internal const string WatchAndMovePlan = @"<StateMachine LastModified=""2024-03-15 10:20:30Z"" LastSavedAs=""plan.psm"">
  <States>
    <MoveFile Id=""Move"" Next="""">
      <NameHandler Type=""RenameAsCopyNameHandler"">
        <InnerHandler Type=""ConstantEntryNameHandler"" LocalName="".\Moved"">
          <InnerHandler Type=""OriginalNameHandler"" />
        </InnerHandler>
      </NameHandler>
    </MoveFile>
  </States>
  <Triggers>
    <FileWatcherTrigger Id=""Watch"" Source="".\Incoming"" StateToTrigger=""Move"" />
  </Triggers>
</StateMachine>";

		[Fact]
		public void APlanIsReadWithItsStatesTriggersAndNameHandlersAndWrittenBackTheSame()
		{
			var machine = NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(WatchAndMovePlan);

			// Assert.IsType returns the value already cast, so each line checks the type at one
			// level of the nesting and then steps into it.
			var move = Assert.IsType<MoveFileState>(machine.States["Move"]);
			var copy = Assert.IsType<RenameAsCopyNameHandler>(move.NameHandler);
			var entry = Assert.IsType<ConstantEntryNameHandler>(copy.InnerHandler);
			Assert.Equal(@".\Moved", entry.LocalName);
			Assert.IsType<OriginalNameHandler>(entry.InnerHandler);
			var trigger = Assert.IsType<FileWatcherTrigger>(machine.Triggers["Watch"]);
			Assert.Equal("Move", trigger.StateToTrigger);
			// Reading the plan links each trigger back to the machine that holds it.
			Assert.Same(machine, trigger.Machine);
			// DateTime equality compares ticks and ignores Kind, so the "Z" time matches as long
			// as reading does not shift it into local time.
			Assert.Equal(new System.DateTime(2024, 3, 15, 10, 20, 30), machine.LastModified);

			// The second written form is compared with the first one, not with the input text, so
			// only the written form has to be stable from one round to the next.
			var written = NetReflectorSerializationHelper.Serialize(machine);
			var again = NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(written);
			Assert.Equal(written, NetReflectorSerializationHelper.Serialize(again));
			Assert.Equal(new[] { "Move" }, again.States.Keys.ToArray());
		}

		[Fact]
		public void APlanThatLeavesOutARequiredValueOrNamesAnUnknownStateIsRefused()
		{
			// Each case breaks one thing. The first drops MoveFile's Next attribute, the second
			// renames the state element, and the third is an unclosed root. All three must end in
			// TormeraSerializationException.
			Assert.Throws<TormeraSerializationException>(() =>
				NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(WatchAndMovePlan.Replace(@" Next=""""", "")));
			Assert.Throws<TormeraSerializationException>(() =>
				NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(WatchAndMovePlan.Replace("<MoveFile ", "<CopyFile ").Replace("</MoveFile>", "</CopyFile>")));
			Assert.Throws<TormeraSerializationException>(() =>
				NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>("<StateMachine>"));
		}

		[Fact]
		public void ANameHandlerIsCopiedThroughItsXmlAsTheShapesDo()
		{
			INameHandler handler = new ConstantExtensionNameHandler(new ConstantEntryNameHandler(new PrnLongNameWithStudyNameHandler(), @".\Output\PRN-Files"), "prn");

			// The call asks only for INameHandler, so the concrete classes come from the Type
			// attributes in the written XML.
			var copy = NetReflectorSerializationHelper.Deserialize<INameHandler>(NetReflectorSerializationHelper.Serialize(handler));

			var context = new SimpleMemoryContext();
			context.SetValue("DeviceId1", "000000000123");
			context.SetValue("DeviceId2", "000000000004");
			context.SetValue("DateStarted", new System.DateTime(2024, 3, 15, 9, 30, 0));
			// The copy is checked against the original's output, not against a fixed string, so
			// the test holds whatever name this handler builds.
			context.SetValue("StudyIndex", 2);
			Assert.Equal(handler.FileName(context), copy.FileName(context));
		}
	}
}
