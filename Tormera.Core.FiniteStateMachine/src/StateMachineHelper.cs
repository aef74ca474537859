/*
 * Loads a fixed list of state libraries into the current application domain by assembly name, so
 * their state types are present when a configuration is read. Each load is attempted on its own. A
 * failure is logged as a warning, with the exception at debug level, and the remaining libraries
 * still load.
 */
using System;
using log4net;

namespace Tormera.Core.FiniteStateMachine
{
	/// <summary>
	/// Assorted utility functions for development and operations, so far centered around ensuring all state types are 
	/// properly included with a configuration.
	/// </summary>
	public class StateMachineHelper
	{
		/// <summary>
		/// Force AppDomain load of known StateMachine assemblies.
		/// </summary>
		public static void LoadKnownStateLibraries()
		{
			#region Load States from not yet referenced assemblies
			AssemblyLoadHelper("Common");
			AssemblyLoadHelper("FileOperationStates");
			AssemblyLoadHelper("BinnedDataMerge");
			AssemblyLoadHelper("ReportOperationStates");
			AssemblyLoadHelper("WelriRio");
			AssemblyLoadHelper("Tmg2001");
			AssemblyLoadHelper("Tmg");
			#endregion
		}

		private static void AssemblyLoadHelper(string assemblyName)
		{
			var logger = LogManager.GetLogger(typeof(StateMachineHelper));
			try
			{
                AppDomain.CurrentDomain.Load(assemblyName);
			}
			catch (Exception ex)
			{
                logger.WarnFormat("Problem loading assembly {0}. Processing operations using this assembly will not be available.", assemblyName);
				logger.Debug("Exception related to previous warning.", ex);
			}
		}
	}
}
