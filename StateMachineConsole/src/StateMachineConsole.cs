/*
 * Logs the assembly's startup details, runs the shared console startup, reads the machine address
 * from app settings (falling back to a local default), then builds a remoting proxy and starts the
 * remote machine. Any failure while reaching the machine is logged as fatal and rethrown, so
 * construction fails. Disposal only drops the proxy reference and logs, and runs once.
 */
using System;
using System.Globalization;
using System.Reflection;
using log4net;
using Tormera.Common.Conditions;
using Tormera.Common.Registration;
using Tormera.Core;
using Tormera.Core.FiniteStateMachine;

namespace StateMachineConsole
{
	/// <summary>
	/// Simple wrapper for the state machine, with minimal UI, so 
	/// that logging output is front and center.
	/// </summary>
	internal sealed class StateMachineConsole : IDisposable
	{
		#region Private Members

		private readonly ILog _logger = LogManager.GetLogger(typeof(StateMachineConsole));

		private bool _isDisposed;

		/// <summary>
		/// Proxy for the actual state machine part of the program.
		/// </summary>
		private RemoteStateMachine _remoteMachine;

		#endregion

		#region Public Methods

		public StateMachineConsole()
		{
			var executingAssembly = Assembly.GetExecutingAssembly();
			executingAssembly.DumpInformationToLogger(_logger, "Starting State machine (Console version). Type Ctrl-C to exit.");

			// Establish the runtime conditions
			ICondition currentCondition;
			ConsoleHelper.CommonStartup(AppDomain.CurrentDomain, executingAssembly.GetProductString(), "StateMachine", out currentCondition);

			try
			{
				// A missing key yields null here, so both a missing and a blank setting fall
				// through to the default below.
				var machineURL = System.Configuration.ConfigurationManager.AppSettings.Get("StateMachineURL")?.ToString(CultureInfo.InvariantCulture);
				if (string.IsNullOrEmpty(machineURL))
				{ 
					// If the URL from properties is empty, use this default
					machineURL = "tcp://localhost:47192/TelnetixStateMachine.rem";
				}
				// GetObject only builds a proxy and does not connect, so an unreachable address
				// first surfaces at Start.
				_remoteMachine = (RemoteStateMachine)Activator.GetObject(typeof(RemoteStateMachine), machineURL); 

				_remoteMachine.Start();
			}
			catch (Exception e)
			{
				_logger.Fatal("Caught exception attempting to access remote state machine.", e);
				// Rethrowing keeps the original stack trace and makes the constructor fail.
				throw;
			}
		}

		/// <summary>
		/// Implementation of the IDispose pattern - called via using ()
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion

		#region Private and Protected Methods

		/// <summary>
		/// Dispose implmentation for IDiposable
		/// </summary>
		/// <param name="disposing">True if called from Dispose() else false</param>
		private void Dispose(bool disposing)
		{
			// This guard makes repeated Dispose calls do nothing.
			if (!this._isDisposed)
			{
				// Note disposing has been done.
				_isDisposed = true;

				if (disposing)
				{
					// Dispose managed resources.
					_remoteMachine = null;
				}

				_logger.Debug("Class dispose run.");
			}
		} // Dispose (bool disposing)

		~StateMachineConsole()
		{
			// Passing false skips clearing the proxy but still logs.
			Dispose(false);
		}

		#endregion
	}
}
