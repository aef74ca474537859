/*
 * MergeData moves each file it does not use under that file's own name, not under the name of the
 * file the walker holds at the time, in a plan run from the state-machine service's start-up.
 */
using System.IO;
using System.Linq;
using System.Threading;
using Tormera.Core.FiniteStateMachine.InterprocessCommunication;
using Tormera.Tests.AdrFiles;
using Xunit;

namespace Tormera.Tests.StateMachine
{
	[Collection(DataFolderCollection.Name)]
	public class MergeDataMoveNameTests
	{
		// Site 1 is the source of no virtual site: its joined day is not used.
		private const string SortMergePlan = @"<StateMachine LastModified=""2024-03-15 10:20:30Z"" LastSavedAs="""">
  <States>
    <SortFileByType Id=""Sort"" Next=""Merge"" />
    <MergeData Id=""Merge"" Next="""" MaximumAge=""5000"">
      <VirtualSites>
        <VirtualSite Site=""0000000VIRT1"" Station=""000000000009"" NumberOfChannels=""2"" NumberOfArrays=""1"">
          <SourceSites>
            <SourceSite Site=""0000000SITE2"" Station=""000000000002""><ArrayMapping><int>0</int></ArrayMapping><ChannelMapping><int>0</int><int>1</int></ChannelMapping></SourceSite>
          </SourceSites>
        </VirtualSite>
      </VirtualSites>
    </MergeData>
  </States>
  <Triggers>
    <FileWatcherTrigger Id=""Watch"" Source="".\Incoming"" StateToTrigger=""Sort"" />
  </Triggers>
</StateMachine>";

		[Fact]
		public void TheUnusedMorningFileOfASiteIsMovedUnderItsOwnNameWhileItsAfternoonFileIsArchived()
		{
			using var data = new DataFolder();
			GenerateReportInHostTests.StartUpAsTheService();
			FullPlanTests.RunPlan(SortMergePlan);
			try
			{
				Directory.CreateDirectory(data.File("Incoming"));
				File.Copy(AdrSamples.Path("site1_morning.bin"), data.File(@"Incoming\site1_morning.bin"));
				File.Copy(AdrSamples.Path("site1_afternoon.bin"), data.File(@"Incoming\site1_afternoon.bin"));
				StateMachineHostTests.WaitForFile(data.File(@"Used\site1_morning.bin"));
				Thread.Sleep(1000);
			}
			finally
			{
				StateMachineHostService.Stop();
			}

			// The afternoon's data joined the morning's: the afternoon file is archived, the morning
			// file (the joined day, which no virtual site takes) goes to the not-used folder.
			Assert.Equal(new[] { "site1_afternoon.bin" }, Directory.GetFiles(data.File("Created")).Select(Path.GetFileName).ToArray());
			Assert.Equal(new[] { "site1_morning.bin" }, Directory.GetFiles(data.File("Used")).Select(Path.GetFileName).ToArray());
			Assert.Equal(File.ReadAllBytes(AdrSamples.Path("site1_morning.bin")), File.ReadAllBytes(data.File(@"Used\site1_morning.bin")));
		}
	}
}
