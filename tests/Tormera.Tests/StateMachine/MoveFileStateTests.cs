/*
 * MoveFile moves the walked file where its name handler says and walks on with the new path.
 */
using System.IO;
using Tormera.Common;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.States;
using Xunit;

namespace Tormera.Tests.StateMachine
{
	/// <summary>
	/// Tests in one xUnit collection never run in parallel with each other, so these tests and the
	/// other classes that share DataFolderCollection take turns with the data folder.
	/// </summary>
	[Collection(DataFolderCollection.Name)]
	public class MoveFileStateTests
	{
		[Fact]
		public void TheArrivedFileIsMovedUnderTheDataFolderAndTheContextFollowsIt()
		{
			using var data = new DataFolder();
			var machine = NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(PlanFileTests.WatchAndMovePlan);
			var arrived = data.Write(@"Incoming\site.bin", "binned");
			// The context gets the plan and no persistence. The walker keeps the walked path in
			// its "File" value, and that value is how these tests see where the file went.
			var context = new StateWalkerContext(machine, null);

			// The transition names the "Move" state itself, so the plan's FileWatcherTrigger is
			// never started. The assertions read the outcome as soon as ProcessTransition returns.
			new StateWalker(context).ProcessTransition(new FileArrivedTransition(arrived, "Move"));

			Assert.False(File.Exists(arrived));
			Assert.Equal("binned", File.ReadAllText(data.File(@"Moved\site.bin")));
			Assert.Equal(data.File(@"Moved\site.bin"), context.GetValue<string>("File"));
		}

		[Fact]
		public void AFileWhoseNameHandlerNamesTheFolderItIsInStaysThere()
		{
			using var data = new DataFolder();
			// This plan's handler points back at .\Incoming, the folder the file already sits in,
			// and has no RenameAsCopyNameHandler, so the target it names is the file's own path.
			var machine = NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(@"<StateMachine><States>
    <MoveFile Id=""Move"" Next="""">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Incoming""><InnerHandler Type=""OriginalNameHandler"" /></NameHandler>
    </MoveFile></States><Triggers /></StateMachine>");
			var arrived = data.Write(@"Incoming\site.bin", "binned");
			var context = new StateWalkerContext(machine, null);

			new StateWalker(context).ProcessTransition(new FileArrivedTransition(arrived, "Move"));

			// Moving a file onto its own path leaves its content in place, and the context keeps
			// the unchanged path.
			Assert.Equal("binned", File.ReadAllText(arrived));
			Assert.Equal(arrived, context.GetValue<string>("File"));
		}
	}
}
