/*
 * Runs the console process from start to finish in a fixed order: log startup, run the common
 * startup checks, and continue only if they pass. Then it configures the web host and the
 * code-first gRPC registrations, and initializes the static host service with the configuration
 * file path and the startup condition. Finally it builds the app, maps the routes, starts the host
 * service and blocks in Run.
 */
using System;
using System.Reflection;

using log4net;

using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;

using Tormera.Common.Conditions;
using Tormera.Common.Registration;
using Tormera.Core;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.InterprocessCommunication;

using ProtoBuf.Grpc.Server;

namespace StateMachineConsole
{
    /// <summary>
    /// Main for the State Machine Console.
    /// </summary>
    public class StateMachineConsoleMain
    {
        /// <summary>
        /// Main entry point for the State Machine Console.
        /// </summary>
        /// <param name="args">Endpoint address.</param>
        [STAThread]
        private static void Main(string[] args)
        {
            ILog log = LogManager.GetLogger(typeof(StateMachineConsoleMain));

            log.Info("Initializing State machine (Console version).");

            // First call the common startup.
            ConsoleHelper.CommonStartup(
                AppDomain.CurrentDomain,
                Assembly.GetExecutingAssembly().GetProductString(),
                "StateMachine",
                out ICondition condition);

            // When the startup condition is false, Main returns without loading libraries or
            // opening the port, so the process ends after logging.
            if (condition.Value)
            {
                // State libraries are loaded before any host setup, so they are in place before
                // the host service is initialized and started.
                StateMachineHelper.LoadKnownStateLibraries();

#pragma warning disable CA1416
                // Passing args lets command-line values feed the host's configuration; the CA1416
                // platform-compatibility warning is suppressed from here until after Start.
                WebApplicationBuilder builder = WebApplication.CreateBuilder(args);

                // Configure Kestrel to listen on localhost:5000, using unencrypted connections with HTTP/2.
                builder.WebHost.ConfigureKestrel((KestrelServerOptions serverOptions) =>
                {
                    // Listen on only localhost; This prevents outside connections not through Microsoft.AspNetCore endpoint.
                    serverOptions.ListenLocalhost(5000, listenOptions => listenOptions.Protocols = HttpProtocols.Http2);
                });

                // gRPC-specific services.
                builder.Services.AddCodeFirstGrpc();

                // Initialize the gRPC service.
                StateMachineHostService.Initalize(StateMachineUtil.GetConfigurationFilePath(), condition);

                // Services must be registered before Build, and routes mapped after it; Run then
                // blocks until the host shuts down, keeping Main alive.
                WebApplication app = builder.Build();

                // gRPC-specific route.
                app.MapGrpcService<StateMachineHostService>();

                // HTTP request route.  A Web browser can access this.
                app.MapGet("/", () => "Use the gRPC endpoint to communicate with the State Machine Processor.");

                // Start the gRPC service.  Doing this after building the app means we're sure the got a port assigned to us.
                StateMachineHostService.Start();
#pragma warning restore CA1416

                // This needs to be a blocking call, otherwise the main thread will exit.
                app.Run();
            }
        }
    }
}
