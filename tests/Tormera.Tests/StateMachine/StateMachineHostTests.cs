/*
 * The host service behind the licence check: initialized and started with the plan file as the
 * hosts do once licensed, served over code-first gRPC on localhost, and driven by the client that
 * the designer uses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;
using ProtoBuf.Grpc.Server;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Data;
using DorriVia;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.InterprocessCommunication;
using Xunit;

namespace Tormera.Tests.StateMachine
{
	[Collection(DataFolderCollection.Name)]
	public class StateMachineHostTests
	{
		/// <summary>
		/// The {0} is filled in with the target folder by string.Format. The plan has no other
		/// braces, so formatting changes nothing else.
		/// </summary>
		private const string MovePlan = @"<StateMachine LastModified=""2024-03-15 10:20:30Z"" LastSavedAs="""">
  <States>
    <MoveFile Id=""Move"" Next="""">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\{0}"">
        <InnerHandler Type=""OriginalNameHandler"" />
      </NameHandler>
    </MoveFile>
  </States>
  <Triggers>
    <FileWatcherTrigger Id=""Watch"" Source="".\Incoming"" StateToTrigger=""Move"" />
  </Triggers>
</StateMachine>";

		/// <summary>
		/// The container the start-up builds for a host: the state machine's registries and the
		/// settings database that status messages are stored in.
		/// </summary>
		internal static void StartUpAsTheHostsDo(DataFolder data)
		{
			StateMachineHelper.LoadKnownStateLibraries();
			// These two assemblies go to the session factory. The database is Settings.db inside
			// this test's data folder, so each test starts with its own store.
			var assemblies = new List<Assembly> { typeof(SystemLogMessage).Assembly, typeof(StateMachineMessage).Assembly };
			var sessionFactory = NHibernateHelper.GetFluentlyConfiguredSessionFactory(assemblies, true, data.File("Settings.db"), null);
			// The container gets the core registries, the session factory built above and
			// DataPersistence for IDataPersistence, which StatusMessageTests resolve as well.
			Tormera.Common.ObjectFactory.Initialize(c =>
			{
				c.AddRegistry<StateMachineCoreRegistry>();
				c.For<ISessionFactory>().Use(sessionFactory);
				c.For<IDataPersistence>().Use<DataPersistence>();
			});
		}

		/// <summary>
		/// Checks every 200 ms for up to 30000 ms (150 checks), then returns the path whether or
		/// not the file has appeared. If it has not, the caller's read fails instead of the wait.
		/// </summary>
		internal static string WaitForFile(string path)
		{
			for (var waited = 0; waited < 30000 && !File.Exists(path); waited += 200) Thread.Sleep(200);
			return path;
		}

		/// <summary>
		/// Listening on port 0 lets the system pick a free loopback port, and Stop releases it so
		/// Kestrel can bind to it.
		/// </summary>
		private static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		[Fact]
		public async Task TheHostRunsItsPlanAndTheClientGetsItAndSendsANewOneThatIsSavedAndTakesEffect()
		{
			using var data = new DataFolder();
			StartUpAsTheHostsDo(data);
			var configurationFile = StateMachineUtil.GetConfigurationFilePath();
			// Path.GetFullPath makes the comparison independent of how the returned path is
			// written.
			Assert.Equal(data.File(@"Configuration\StateMachineService.psm"), Path.GetFullPath(configurationFile));
			// The plan file is written before Initalize receives its path.
			File.WriteAllText(configurationFile, string.Format(MovePlan, "Moved"));

			var port = FreePort();
			var builder = WebApplication.CreateBuilder();
			// gRPC runs over HTTP/2, and on this plain localhost endpoint without TLS, allowing
			// only Http2 lets the client speak it without negotiation.
			builder.WebHost.ConfigureKestrel(options => options.ListenLocalhost(port, listen => listen.Protocols = HttpProtocols.Http2));
			builder.Services.AddCodeFirstGrpc();
			// The condition is true, so the licence check passes and the host runs as it does once
			// licensed.
			StateMachineHostService.Initalize(configurationFile, new SimpleCondition(true));
			await using var app = builder.Build();
			app.MapGrpcService<StateMachineHostService>();
			// The plan is started before the gRPC endpoint accepts calls, so the first file can be
			// processed without any client.
			Assert.True(StateMachineHostService.Start());
			await app.StartAsync();
			try
			{
				File.WriteAllText(data.File(@"Incoming\first.bin"), "first");
				Assert.Equal("first", File.ReadAllText(WaitForFile(data.File(@"Moved\first.bin"))));

				// The client takes its endpoint from the settings, so it is pointed at the chosen
				// port before it is built.
				StateMachineCoreSettings.Current.ServiceEndpoint = "http://localhost:" + port;
				var client = new StateMachineHostClient();
				var current = await client.GetCurrentConfigurationAsync();
				Assert.Contains(@"LocalName="".\Moved""", current);

				// After Success, the new plan must be saved to the configuration file and must
				// already move the next arrival to Elsewhere.
				var response = await client.SendNewConfigurationAsync(string.Format(MovePlan, "Elsewhere"));
				Assert.Equal(ConfigurationChangeResult.Success, response.Result);
				Assert.Contains(@".\Elsewhere", File.ReadAllText(configurationFile));
				File.WriteAllText(data.File(@"Incoming\second.bin"), "second");
				Assert.Equal("second", File.ReadAllText(WaitForFile(data.File(@"Elsewhere\second.bin"))));

				// An empty plan is refused with Failure, and the host keeps the Elsewhere plan.
				Assert.Equal(ConfigurationChangeResult.Failure, (await client.SendNewConfigurationAsync(string.Empty)).Result);
				Assert.Contains(@".\Elsewhere", await client.GetCurrentConfigurationAsync());

				// Each start and stop of the plan is kept in the StateMachineMessages table.
				var messages = Tormera.Common.ObjectFactory.GetInstance<IDataPersistence>().Query<StateMachineMessage>(q => q.Where(m => m.Source == "FSM"));
				// Sorted by LoggedAt, the order is the first start, the stop when the new plan
				// came in, and the start with that plan. The refused empty plan adds nothing.
				Assert.Equal(new[] { "Started", "Stopped", "Started" }, messages.OrderBy(m => m.LoggedAt).Select(m => m.MessageId).ToArray());
			}
			finally
			{
				// The plan is stopped before the web app, and in finally, so its watcher ends even
				// when an assertion fails.
				StateMachineHostService.Stop();
				await app.StopAsync();
			}
		}

		[Fact]
		public void APlanWithoutTriggersStartsAndStops()
		{
			using var data = new DataFolder();
			StartUpAsTheHostsDo(data);
			// This plan has no Triggers element at all.
			var machine = NetReflectorSerializationHelper.Deserialize<Tormera.Core.FiniteStateMachine.StateMachine>(
				@"<StateMachine><States>
    <MoveFile Id=""Move"" Next="""">
      <NameHandler Type=""ConstantEntryNameHandler"" LocalName="".\Moved""><InnerHandler Type=""OriginalNameHandler"" /></NameHandler>
    </MoveFile></States></StateMachine>");

			// Both Setup and Teardown must return true when the plan has no triggers.
			Assert.True(machine.Setup());
			Assert.True(machine.Teardown());
		}
	}
}
