/*
 * Hosts the state machine as a Windows service with a code-first gRPC endpoint on localhost port
 * 5000. Common service startup provides the condition service, known state libraries are loaded,
 * and the host service is initialized from its configuration file before the web application is
 * built. The host service starts before app.Run blocks and stops once Run returns.
 */
namespace Tormera.Core.FiniteStateMachine;

using log4net;
using Tormera.Common.Conditions;
using Tormera.Common.Registration;
using Tormera.Core.FiniteStateMachine.InterprocessCommunication;

using ProtoBuf.Grpc.Server;

using System.Reflection;

using Microsoft.AspNetCore.Builder;

internal static class Program
{
    private static void Main(string[] args)
    {
        // First get the logger instance to log what happens in this assembly.
        ILog log = LogManager.GetLogger("StateMachineService");
        Assembly assembly = Assembly.GetExecutingAssembly();

        assembly.DumpInformationToLogger(log, $"Initializing State machine (Service version).");

        WebApplicationBuilder builder = WebApplication.CreateBuilder(args);

        builder.WebHost.ConfigureKestrel(serverOptions =>
        {
            serverOptions.ListenLocalhost(5000, listenOptions =>
            {
                // gRPC needs HTTP/2, and this endpoint offers no other protocol, so clients must
                // speak HTTP/2 directly.
                listenOptions.Protocols = Microsoft.AspNetCore.Server.Kestrel.Core.HttpProtocols.Http2;
            });
        });

        // Add GRPC to ASP.NET
        builder.Services.AddCodeFirstGrpc();

        builder.Services.AddWindowsService();

        AppDomain thisAppDomain = AppDomain.CurrentDomain;

        ServiceHelper.CommonStartup(thisAppDomain, assembly.GetProductString(), "StateMachine", out ICondition conditionService);

        StateMachineHelper.LoadKnownStateLibraries();

        // Must come before Start below, and it needs the condition service from CommonStartup.
        StateMachineHostService.Initalize(StateMachineUtil.GetConfigurationFilePath(), conditionService);

        var app = builder.Build();

        app.MapGrpcService<StateMachineHostService>();
        app.MapGet("/", () => "Use the gRPC endpoint to communicate with the State Machine Processor.");

        StateMachineHostService.Start();

        app.Run();

        // Reached only after app.Run returns, when the host shuts down.
        StateMachineHostService.Stop();
    }
}
