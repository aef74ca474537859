/*
 * Hosts the state machine behind gRPC. Initalize records a configuration path and a run condition,
 * loads the machine from that file if it exists, and hooks the condition so a running machine is
 * torn down when the condition turns false. SendNewConfigurationAsync swaps in a deserialized
 * machine, saves it to the same path and restarts it if the old one was running;
 * GetCurrentConfigurationAsync serializes the current machine. All state is static, so every
 * service instance and the static Start and Stop share one machine.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Grpc.Core;
using Tormera.Common;
using Microsoft.Extensions.Logging;
using ProtoBuf.Grpc;

namespace Tormera.Core.FiniteStateMachine.InterprocessCommunication;

public class StateMachineHostService : IStateMachineHost
{
    private static string _configurationPath;

    /// <summary>
    /// Null until a configuration is loaded or received; while it is null, Start and StopInternal
    /// return false.
    /// </summary>
    private static StateMachine _machine;

    private static Tormera.Common.Conditions.ICondition _allowedToRun;

    private static readonly ILogger Logger = Logging.GetLogger(typeof(StateMachineHostService));

    /// <summary>
    /// Must run before Start or any request, since Start and the condition handler read
    /// _allowedToRun without a null check.
    /// </summary>
    public static void Initalize(string configurationFile, Tormera.Common.Conditions.ICondition runCondition)
    {
        _configurationPath= configurationFile;
        _allowedToRun= runCondition;
        Configure();
    }

    private static void Configure()
    {
        // Builds a one-frame trace of this location, with file details, for the debug message
        // below.
        var st = new StackTrace(new StackFrame(true));
        Logger.LogDebug("StateMachineHostService created using configuration file {0} (if it exists) {1}", _configurationPath,st);
        // A missing file leaves _machine unset, and a TormeraSerializationException is only
        // logged.
        if (File.Exists(_configurationPath))
        {
            try
            {
                _machine = NetReflectorSerializationHelper.DeserializeFromFile<StateMachine>(_configurationPath);
            }
            catch (TormeraSerializationException e)
            {
                Logger.LogCritical(e, "Exception seen when attempting to create StateMachineHostService.");
            }
        }

        // This handler only stops the machine; it never restarts it when the condition becomes
        // true again.
        _allowedToRun.ValueChanged += (x, y) =>
        {
            if(!_allowedToRun.Value && _machine != null && _machine.Running == true)
                StopInternal();
        };
    }

    public async Task<SendNewConfigurationResponse> SendNewConfigurationAsync(SendNewConfigurationRequest request, CallContext context)
    {
        return await Task.Run(() =>
        {
            Logger.LogInformation("New configuration received.");
            var validConfig = false;
            var newMachine = NetReflectorSerializationHelper.Deserialize<StateMachine>(request.Configuration);
            // A null result is reported as Failure and leaves the old machine in place.
            if (newMachine != null)
            {
                // Records whether to restart, because the old machine is stopped before the swap
                // and the new one is started only after it has been saved.
                var restart = _machine != null && _machine.Running;
                if (restart)
                {
                    Logger.LogInformation("StateMachine was running. Stop requested.");
                    Stop();
                }

                _machine = newMachine;
                // An unset date equals DateTime.MinValue, so such a configuration is stamped with
                // the current UTC time before saving and the saved file carries that date.
                if (_machine.LastModified.CompareTo(DateTime.MinValue) == 0)
                {
                    _machine.LastModified = DateTime.UtcNow;
                }

                var pathUtility = new PathUtility();
                pathUtility.IfNecessaryCreateDirectoryFromFilename(_configurationPath);
                NetReflectorSerializationHelper.SerializeToFile(_configurationPath, _machine);

                Logger.LogInformation("New configuration committed to {0}", _configurationPath);
                if (restart)
                {
                    Logger.LogInformation("Attempting to restart StateMachine with new configuration.");
                    Start();
                    Logger.LogInformation("StateMachine appears to have started with configuration dated {0}", _machine.LastModified.ToLocalTime());
                }

                validConfig = true;
            }
            else
            {
                Logger.LogError("New state machine configuration was not valid. Continuing to use previous configuration.");
            }

            return new SendNewConfigurationResponse
            {
                Result = (validConfig) ? ConfigurationChangeResult.Success : ConfigurationChangeResult.Failure
            };
        });
    }

    /// <summary>
    /// Returns false without touching the machine when the run condition is false or no machine is
    /// loaded; otherwise returns the result of Setup.
    /// </summary>
    public static bool Start()
    {
        var result = false;

        if (!_allowedToRun.Value)
            Logger.LogCritical(CommonResources.ApplicationNotAuthorized);
        else
        {
            if (_machine != null)
            {
                result = _machine.Setup();
            }
        }

        return result;
    }

    public static bool Stop()
    {
        return StopInternal();
    }

    /// <summary>
    /// Shared by Stop and the run-condition handler; returns false when no machine is loaded,
    /// otherwise the result of Teardown.
    /// </summary>
    private static bool StopInternal()
    {
        bool result=false;
        if (_machine != null)
        {
            result = _machine.Teardown();
        }
        return result;
    }


    public async Task<GetCurrentConfigurationResponse> GetCurrentConfigurationAsync(GetCurrentConfigurationRequest request, CallContext context = default)
    {
        return await Task.Run(() =>
        {
            // Stays empty if serialization throws, so the caller receives an empty Configuration
            // instead of an error.
            string result = string.Empty;
            Logger.LogInformation("Current Automatic Processing configuration requested.");

            try
            {
                result = NetReflectorSerializationHelper.Serialize(_machine);
                Logger.LogDebug("Current Automatic Processing configuration as string: {0}", result);
            }
            catch (Exception e)
            {
                Logger.LogError(e, "Caught exception attempting to write current processing configuration to string.");
            }

            return new GetCurrentConfigurationResponse
            {
                Configuration = result
            };
        });
    }
}
