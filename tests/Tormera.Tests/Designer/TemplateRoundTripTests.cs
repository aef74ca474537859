/*
 * The page's New dialog offers the template plans of NewProcessConfigurationViewModel; each one
 * the page can draw must be read by the project's serializer once the state libraries are loaded
 * as the hosts load them, and Save As followed by Load From File must give the same plan back.
 * The XML export template is followed through to the service in PlanRoundTripTests. The
 * Binned Data Report template (its GenerateReport state, ReportOperationStates) is not tested here;
 * the ADR6000 TOPS template's ImportFile state is built through ImportFilesCommand, whose
 * IFileLoadShim this start-up does not register.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Tormera.Common;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Tests.StateMachine;
using Xunit;
using Machine = Tormera.Core.FiniteStateMachine.StateMachine;

namespace Tormera.Tests.Designer
{
	[Collection(DataFolderCollection.Name)]
	public class TemplateRoundTripTests
	{
		[Theory]
		[InlineData(3, "ReadFile", "WritePRN", "MoveFile", "MoveFile")]
		[InlineData(4, "ReadFile", "MergeData", "MoveFile")]
		[InlineData(6, "ReadFile", "WriteTmg", "MoveFile", "MoveFile")]
		public void ATemplateLoadsAndComesBackTheSameAfterSaveAndLoad(int templateId, params string[] states)
		{
			using var data = new DataFolder();
			StateMachineHostTests.StartUpAsTheHostsDo(data);
			StateMachineHelper.LoadKnownStateLibraries();

			var template = new NewProcessConfigurationViewModel().Templates.Single(t => t.TemplateId == templateId);
			var machine = NetReflectorSerializationHelper.Deserialize<Machine>(template.ConfigurationString);

			// Every state the template names is read as the state of that name, joined as the template joins it.
			var written = XDocument.Parse(template.ConfigurationString).Root.Element("States").Elements().ToList();
			Assert.Equal(states, written.Select(e => e.Name.LocalName));
			Assert.Equal(written.Select(e => e.Attribute("Id").Value).OrderBy(k => k), machine.States.Keys.OrderBy(k => k));
			Assert.All(machine.Triggers.Values.Cast<Tormera.Core.FiniteStateMachine.States.FileWatcherTrigger>(), t => Assert.Contains(t.StateToTrigger, machine.States.Keys));

			// Save As, then Load From File.
			var planFile = data.File(@"Plans\template.psm");
			Directory.CreateDirectory(Path.GetDirectoryName(planFile));
			machine.LastSavedAs = Path.GetFileName(planFile);
			NetReflectorSerializationHelper.SerializeToFile(planFile, machine);
			var loaded = NetReflectorSerializationHelper.DeserializeFromFile<Machine>(planFile);

			Assert.Equal("template.psm", loaded.LastSavedAs);
			Assert.Equal(NetReflectorSerializationHelper.Serialize(machine), NetReflectorSerializationHelper.Serialize(loaded));
		}
	}
}
