/*
 * Keeps one StateMachine behind a remoting boundary. Each constructor records a configuration path
 * and a run condition. Configure then loads the machine from that file if it exists, and hooks the
 * condition so that a running machine stops when the condition turns false.
 * UpdateStateMachineConfiguration replaces the machine with one parsed from a string, saves it to
 * the same path and restarts it if the old one was running. Start proceeds only while the
 * condition's Value is true, and both Start and Stop return false when no machine is loaded.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using log4net;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Licensing;

#endregion Using Directives

namespace Tormera.Core.FiniteStateMachine
{
    /// <summary>
    /// Remotable wrapper around a StateMachine that is loaded from, and saved to, a configuration file.
    /// </summary>
    public class RemoteStateMachine : MarshalByRefObject
    {
        #region Private Member Variables

        private readonly string _configurationPath;
        private readonly ILog _logger = LogManager.GetLogger(typeof(RemoteStateMachine));
        /// <summary>
        /// Stays null when the file is missing or fails to deserialize, and until an update
        /// succeeds; Start and Stop then do nothing and return false.
        /// </summary>
        private StateMachine _machine;
        /// <summary>
        /// Checked on every Start and watched from Configure; the default constructor takes it from
        /// the licence manager's StateMachine condition.
        /// </summary>
        private readonly ICondition _allowedToRun;

        #endregion Private Member Variables

        public RemoteStateMachine()
        {
            _configurationPath = StateMachineUtil.GetConfigurationFilePath();
            // Resolves the licence manager registered under this assembly's product string, so the
            // run condition follows the licence.
            var licenseManager = ObjectFactory.GetNamedInstance<ILicenseManager>(Assembly.GetExecutingAssembly().GetProductString());
            _allowedToRun = licenseManager.GetLicenseCondition("StateMachine");
            Configure();
        }

        /// <summary>
        /// Lets callers supply the path and run condition directly instead of resolving them from
        /// the container.
        /// </summary>
        public RemoteStateMachine(string configurationFile, ICondition runCondition)
        {
            _configurationPath = configurationFile;
            _allowedToRun = runCondition;
            Configure();
        }

        // Just the very basic stuff defining a state machine
        private void Configure()
        {
            // Captures the creating call stack so the debug log shows where this instance was
            // built.
            var callingThread = new StackTrace(new StackFrame(true));
            _logger.DebugFormat("RemoteStateMachine created using configuration file {0} (if it exists) {1}",
                                _configurationPath, callingThread);

            if (File.Exists(_configurationPath))
            {
                // A bad file leaves _machine null instead of failing construction; only
                // TormeraSerializationException is caught, so other exceptions still propagate.
                try
                {
                    _machine = NetReflectorSerializationHelper.DeserializeFromFile<StateMachine>(_configurationPath);
                }
                catch (TormeraSerializationException e)
                {
                    _logger.Fatal("Exception seen when attempting to create RemoteStateMachine.", e);
                }
            }

            // Stops the machine only when the condition has become false while it runs; a change
            // back to true does not restart it.
            _allowedToRun.ValueChanged += (x, y) =>
            {
                if (!_allowedToRun.Value && _machine != null && _machine.Running)
                    Stop();
            };
        }

        /// <summary>
        /// Keep this object alive forever.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            // A null lease keeps remoting from collecting this object for as long as the host
            // process lives.
            return null;
        }

        public bool UpdateStateMachineConfiguration(string newConfiguration)
        {
            _logger.Info("New configuration received.");
            bool retval = false;
            // Parsing comes first, so an invalid string leaves the current machine, the saved file
            // and the running state untouched.
            var newMachine = NetReflectorSerializationHelper.Deserialize<StateMachine>(newConfiguration);

            if (newMachine != null)
            {
                // The flag is recorded here because the old machine must be torn down before it is
                // replaced.
                var restart = _machine != null && _machine.Running;
                if (restart)
                {
                    _logger.Info("StateMachine was running. Stop requested.");
                    Stop();
                }

                _machine = newMachine;
                // A configuration without a timestamp (DateTime.MinValue) is stamped with the
                // current UTC time before saving, so the saved file always carries a date.
                if (_machine.LastModified.CompareTo(DateTime.MinValue) == 0)
                {
                    _machine.LastModified = DateTime.UtcNow;
                }
                var pathUtility = new PathUtility();
                // Creates the parent directory first so that saving to a path that does not exist
                // yet can succeed.
                pathUtility.IfNecessaryCreateDirectoryFromFilename(_configurationPath);
                NetReflectorSerializationHelper.SerializeToFile(_configurationPath, _machine);

                _logger.InfoFormat("New configuration committed to {0}", _configurationPath);

                if (restart)
                {
                    _logger.Info("Attempting to restart StateMachine with new configuration.");
                    // Goes through Start, so the run condition is checked again; the method's true
                    // result reports the saved configuration, not the outcome of this restart.
                    Start();
                    _logger.InfoFormat("StateMachine appears to have started with configuration dated {0}", _machine.LastModified.ToLocalTime());
                }

                retval = true;
            }
            else
            {
                _logger.Error("New state machine configuration was not valid. Continuing to use previous configuration.");
            }

            return retval;
        }

        public string GetCurrentStateMachineConfiguration()
        {
            // Stays empty if serialization throws; that error is only logged.
            string retval = string.Empty;
            _logger.Info("Current Automatic Processing configuration requested.");

            try
            {
                retval = NetReflectorSerializationHelper.Serialize(_machine);
                _logger.DebugFormat("Current Automatic Processing configuration as string: {0}", retval);
            }
            catch (Exception e)
            {
                _logger.Error("Caught exception attempting to write current processing configuration to string.", e);
            }

            return retval;
        }

        public bool Start()
        {
            bool retval = false;

            // While the run condition is false, nothing is set up and false is returned.
            if (!_allowedToRun.Value)
            {
                _logger.Fatal(CommonResources.ApplicationNotAuthorized);
            }
            else
            {
                if (_machine != null)
                {
                    retval = _machine.Setup();
                }
            }

            return retval;
        }

        public bool Stop()
        {
            bool retval = false;

            if (_machine != null)
            {
                // Also reached from the run-condition handler and before a configuration update
                // replaces the machine.
                retval = _machine.Teardown();
            }

            return retval;
        }
    }
}
