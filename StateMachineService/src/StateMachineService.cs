/*
 * Hosts the state machine as a Windows service that drives a state machine in another process
 * through remoting. OnStart only logs and queues PerformDelayedStartup on the thread pool, so the
 * service reports running quickly. That method runs common startup, loads the remoting
 * configuration and checks the install condition. When the condition holds, a ConditionBasedAction
 * pairs it with StartStateMachine and AbortStateMachine and runs the current one; otherwise the
 * service logs and stops. StartStateMachine keeps the remoting proxy in _remoteMachine, so OnStop
 * can stop the remote machine and release it.
 */
using System;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using System.Runtime.Remoting;

using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Registration;

using log4net;

namespace Tormera.Core.FiniteStateMachine
{
  /// <summary>
  /// System service for the state machine (for running in Windows Server environments).
  /// </summary>
  internal class StateMachineService : System.ServiceProcess.ServiceBase
  {
    #region Fields

    private readonly ILog _logger = LogManager.GetLogger(typeof(StateMachineService));
    /// <summary>
    /// Set in StartStateMachine and cleared by OnStop, which treats null as nothing to stop.
    /// </summary>
    private RemoteStateMachine _remoteMachine;
    /// <summary>
    /// Held in a field so the action object stays reachable after PerformDelayedStartup returns.
    /// </summary>
    private ConditionBasedAction _expirationHandler;
    private System.ComponentModel.IContainer components = null;
    private readonly Assembly _myAssembly;

    #endregion

    #region Constructor

    public StateMachineService()
    {
      //Initialize standard components.
      InitializeComponent();

      //Identify this assembly, for logging purposes.
      _myAssembly = Assembly.GetExecutingAssembly();
    }

    #endregion

    #region Method overrides

    /// <summary>
    /// See .Net documentation for more information on <see cref="OnStart"/>.
    /// </summary>
    protected override void OnStart(string[] args)
    {
      _logger.Info("Starting Automatic processing (System service version).");

      //Application setup work is executed after the service is set to running.
      ThreadPool.QueueUserWorkItem(PerformDelayedStartup);
    }

    private void PerformDelayedStartup(object state)
    {
      _logger.Info(Properties.Resources.PerformingDelayedStartup);

      try
      {
        //Abort if operating with an unsupported configuration.
        ICondition validInstall;
        AppDomain currentDomain = AppDomain.CurrentDomain;

        // CommonStartup fills validInstall through its out parameter, which is checked below. An
        // exception from here or from the configuration step is logged as fatal by the catch,
        // which then stops the service.
        ServiceHelper.CommonStartup(currentDomain, _myAssembly.GetProductString(), "StateMachine", out validInstall);

        // The path is built from the application base directory, so the config file must sit
        // beside the executable under this name. The false argument turns off remoting security
        // checks.
        RemotingConfiguration.Configure(currentDomain.BaseDirectory + "StateMachineService.exe.config", false);

        if (validInstall.Value)
        {
          _expirationHandler = new ConditionBasedAction(validInstall, StartStateMachine, AbortStateMachine);
          _expirationHandler.PerformCurrentAction();
        }
        else
        {
          _logger.Fatal(CommonResources.ApplicationNotAuthorized);
          Stop();
        }
      }
      catch (Exception ex)
      {
        _logger.Fatal(ex);
        Stop();
      }
    }

    private void StartStateMachine()
    {
      StateMachineHelper.LoadKnownStateLibraries();

      //Get a reference to the remoting class.
      try
      {
        // get a reference to the StateMachine class. The URL for 
        // it is defined in the configuration file.
        string smURL = System.Configuration.ConfigurationManager.AppSettings.Get("StateMachineURL")?.ToString(System.Globalization.CultureInfo.InvariantCulture);
        // A missing or empty StateMachineURL setting falls back to the local TCP endpoint below.
        if (string.IsNullOrEmpty(smURL))
        {
          smURL = "tcp://localhost:47192/TormeraStateMachine.rem";
        }

        // GetObject only builds a proxy, so problems reaching the remote process show up at the
        // Start call.
        _remoteMachine = (RemoteStateMachine)Activator.GetObject(typeof(RemoteStateMachine), smURL);

        // A false result does not stop the service. It only logs an error naming the absolute log
        // file path under the installation folder.
        if (!_remoteMachine.Start())
        {
          FileUtility fileUtility = new FileUtility(null);
          string logPath = fileUtility.GetAbsolutePath(@"Log\StateMachineService.log",
            StandardFolder.TormeraInstallation);

          _logger.ErrorFormat(System.Globalization.CultureInfo.CurrentCulture,
            Properties.Resources.ProblemOnStart, logPath);
        }
      }
      catch (RemotingException ex)
      {
        _logger.Fatal("Remoting error connecting to the state machine process.", ex);
        // A remoting failure stops the whole service, unlike a false result from Start.
        Stop();
      }
    }

    /// <summary>
    /// See .Net documentation for more information on <see cref="OnStop"/>.
    /// </summary>
    protected override void OnStop()
    {
      _logger.Info("Stopping Automatic processing (System service version).");

      // Give the remoting class a chance to close...
      if (_remoteMachine != null)
      {
        // The remote machine is stopped before the reference is dropped, so a repeated OnStop
        // finds null and does nothing.
        _remoteMachine.Stop();
        _remoteMachine = null;
      }
    }

    private void AbortStateMachine()
    {
      // Calls OnStop directly, releasing the remote machine without asking the Service Control
      // Manager to stop the service. When run from PerformDelayedStartup, the thrown exception is
      // logged by that method's catch.
      OnStop();
      _logger.Fatal(CommonResources.ApplicationNotAuthorized);
      throw new InvalidOperationException(CommonResources.ApplicationNotAuthorized);
    }

    /// <summary>
    /// See .Net documentation for more information on <see cref="Dispose"/>.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region Initialization code

    private void InitializeComponent()
    {
      // 
      // StateMachineService
      // 
      this.ServiceName = "StateMachineService";
    }

    #endregion
  }
}
