/*
 * Finds the state machine configuration file. An app setting named ConfigurationFile overrides the
 * default relative name, and the name is made absolute against the configuration standard folder.
 * When the file is missing, it is written from the default configuration embedded in this
 * assembly, and its folder is created first if needed.
 */
using System.Configuration;
using System.IO;
using System.Reflection;
using log4net;
using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine
{
	/// <summary>
	/// Miscellaneous utility function for state machines.
	/// </summary>
	public class StateMachineUtil
	{
		const string DEFAULT_CONFIGURATION_FILENAME = @".\Configuration\StateMachineService.psm";

		private static ILog logger = LogManager.GetLogger(typeof(StateMachineUtil));

		/// <summary>
		/// Get the absolute path to the configuration file.
		/// App.config is our ultimate master and if specified overrides all other configurations.
		/// </summary>
		public static string GetConfigurationFilePath()
		{
			var parser = new FileUtility();
			// Only a missing setting selects the default name; an empty setting is used as given.
			string relativeFilename = ConfigurationManager.AppSettings[@"ConfigurationFile"] ?? DEFAULT_CONFIGURATION_FILENAME;
			
			var path = parser.GetAbsolutePath(relativeFilename, StandardFolder.Configuration);
			var finfo = new FileInfo(path);
			logger.InfoFormat("Using configuration file : {0}", finfo.FullName);
			if (!finfo.Exists)
			{
				logger.WarnFormat("File {0} does not exist.", finfo.FullName);
				var dinfo = finfo.Directory;
				if (!dinfo.Exists)
				{
					logger.WarnFormat("Folder {0} does not exist. Attempting to create.", dinfo.FullName);
					dinfo.Create();
				}
				ResourceHelper.ExtractResourceToFile(Assembly.GetExecutingAssembly(), "Tormera.Core.FiniteStateMachine.DefaultConfiguration.psm", path);
			}
			return path;
		}
	}
}
