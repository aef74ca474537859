/*
 * The designer's plan round trip as the Automatic Processing page runs it, without its WinForms
 * graph control: the page's New dialog offers the templates of NewProcessConfigurationViewModel;
 * the page parses the chosen plan (InitializeDiagramFromString), saves it with its time and file
 * name (WriteStateToFile), loads the file again (HandleLoadFromFile) and sends it to the service
 * through StateMachineHostClient (SetRemoteConfiguration). The service is started as the hosts
 * start it once licensed. The steps the page takes through its shapes (drawing the plan and
 * reading it back from the diagram) need WinForms and are left out.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using ProtoBuf.Grpc.Server;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.InterprocessCommunication;
using Tormera.Tests.StateMachine;
using Xunit;
using Machine = Tormera.Core.FiniteStateMachine.StateMachine;

namespace Tormera.Tests.Designer
{
	[Collection(DataFolderCollection.Name)]
	public class PlanRoundTripTests
	{
		private static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		[Fact]
		public async Task ATemplateIsSavedLoadedAndActivatedAndTheServiceRunsIt()
		{
			using var data = new DataFolder();
			StateMachineHostTests.StartUpAsTheHostsDo(data);
			var configurationFile = StateMachineUtil.GetConfigurationFilePath();

			var port = FreePort();
			var builder = WebApplication.CreateBuilder();
			builder.WebHost.ConfigureKestrel(options => options.ListenLocalhost(port, listen => listen.Protocols = HttpProtocols.Http2));
			builder.Services.AddCodeFirstGrpc();
			StateMachineHostService.Initalize(configurationFile, new SimpleCondition(true));
			await using var app = builder.Build();
			app.MapGrpcService<StateMachineHostService>();
			Assert.True(StateMachineHostService.Start());
			await app.StartAsync();
			try
			{
				// New: the XML export template.
				var newProcess = new NewProcessConfigurationViewModel();
				newProcess.SelectedTemplate = newProcess.Templates.Single(t => t.DisplayName == "XML export");
				var machine = NetReflectorSerializationHelper.Deserialize<Machine>(newProcess.SelectedTemplate.ConfigurationString);
				Assert.Equal(4, machine.States.Count);
				var trigger = Assert.IsType<Tormera.Core.FiniteStateMachine.States.FileWatcherTrigger>(machine.Triggers.Values.Single());

				// Save As.
				var planFile = data.File(@"Plans\export.psm");
				Directory.CreateDirectory(Path.GetDirectoryName(planFile));
				machine.LastModified = DateTime.UtcNow;
				machine.LastSavedAs = Path.GetFileName(planFile);
				NetReflectorSerializationHelper.SerializeToFile(planFile, machine);

				// Load From File.
				var loaded = NetReflectorSerializationHelper.Deserialize<Machine>(File.ReadAllText(planFile));
				Assert.Equal("export.psm", loaded.LastSavedAs);
				Assert.Equal(machine.States.Keys.OrderBy(k => k), loaded.States.Keys.OrderBy(k => k));

				// Activate Plan.
				loaded.LastModified = DateTime.UtcNow;
				StateMachineCoreSettings.Current.ServiceEndpoint = "http://localhost:" + port;
				var client = new StateMachineHostClient();
				var response = await client.SendNewConfigurationAsync(NetReflectorSerializationHelper.Serialize(loaded));
				Assert.Equal(ConfigurationChangeResult.Success, response.Result);
				Assert.Contains(trigger.StateToTrigger, File.ReadAllText(configurationFile));

				// The service runs it: a file that is no binned data fails to be read and is moved to the problem folder.
				File.WriteAllText(data.File(@"Incoming\note.txt"), "not binned data");
				Assert.Equal("not binned data", File.ReadAllText(StateMachineHostTests.WaitForFile(data.File(@"Problem\note.txt"))));

				// Retrieve Current Plan gives it back.
				var current = NetReflectorSerializationHelper.Deserialize<Machine>(await client.GetCurrentConfigurationAsync());
				Assert.Equal("export.psm", current.LastSavedAs);
				Assert.Equal(loaded.States.Keys.OrderBy(k => k), current.States.Keys.OrderBy(k => k));
			}
			finally
			{
				StateMachineHostService.Stop();
				await app.StopAsync();
			}
		}
	}
}
