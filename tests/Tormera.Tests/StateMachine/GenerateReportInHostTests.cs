/*
 * GenerateReport in a plan run from the state-machine service's start-up (behind its licence
 * check): a binned file dropped into the watched folder gets its report written. The test project
 * supplies no package of its own here, so the report runs on what the service's assemblies bring.
 */
using System;
using System.IO;
using System.Reflection;
using Tormera.Common.Registration;
using Tormera.Core;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.InterprocessCommunication;
using Tormera.Tests.AdrFiles;
using Xunit;

namespace Tormera.Tests.StateMachine
{
	[Collection(DataFolderCollection.Name)]
	public class GenerateReportInHostTests
	{
		private const string ReportPlan = @"<StateMachine LastModified=""2024-03-15 10:20:30Z"" LastSavedAs="""">
  <States>
    <GenerateReport Id=""Report"" ReportName=""VolumeSummaryUsingCalendarDay"" Next=""Keep"" Fail=""Keep"">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Output\Reports"">
        <InnerHandler Type=""ConstantExtensionNameHandler"" Extension=""pdf""><InnerHandler Type=""OriginalNameHandler"" /></InnerHandler>
      </NameHandler>
    </GenerateReport>
    <MoveFile Id=""Keep"" Next="""">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Data""><InnerHandler Type=""OriginalNameHandler"" /></NameHandler>
    </MoveFile>
  </States>
  <Triggers>
    <FileWatcherTrigger Id=""Watch"" Source="".\Incoming"" StateToTrigger=""Report"" />
  </Triggers>
</StateMachine>";

		/// <summary>
		/// The service's start-up: the container from the application's registries and the licence
		/// condition of the "StateMachine" feature (not licensed: no licence is present), then the
		/// state libraries.
		/// </summary>
		internal static void StartUpAsTheService()
		{
			ServiceHelper.CommonStartup(AppDomain.CurrentDomain, Assembly.Load("StateMachineService").GetProductString(), "StateMachine", out var condition);
			Assert.False(condition.Value);
			StateMachineHelper.LoadKnownStateLibraries();
		}

		[Fact]
		public void TheServicesPlanWritesTheReportOfAFileDroppedIntoTheWatchedFolder()
		{
			using var data = new DataFolder();
			StartUpAsTheService();
			FullPlanTests.RunPlan(ReportPlan);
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

			// The plan's format is the default one: PDF.
			Assert.StartsWith("%PDF", File.ReadAllText(data.File(@"Output\Reports\site1_morning.bin.pdf")));
		}
	}
}
