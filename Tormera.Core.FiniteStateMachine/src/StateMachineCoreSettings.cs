/*
 * Settings bound from the StateMachineCoreSettings configuration section when the type is first
 * used, falling back to a default instance when the section is missing.
 */
using Microsoft.Extensions.Configuration;

namespace Tormera.Core.FiniteStateMachine
{
	public class StateMachineCoreSettings
	{
		#region Properties

		public string? ConfigurationPath { get; set; }
		public string? ServiceEndpoint { get; set; } = "http://localhost:5000";

		public static StateMachineCoreSettings Current { get; set; } = Configuration.Current.GetSection("StateMachineCoreSettings").Get<StateMachineCoreSettings>() ?? new StateMachineCoreSettings();

		#endregion Properties
	}
}
