using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;

namespace DataCollection.Reporting.Abstractions.PRNFormat
{
	/// <summary>
	/// This class provides a mechanism to lookup PRN direction codes based on the array settings given.
	/// </summary>
	public sealed class PrnDirectionLookup : DeviceDirectionLookup<DirectionCodeLookup>
	{
		/// <summary>
		/// This method returns a direction lookup for the given direction code type.
		/// </summary>
		/// <param name="directionCodeType">Type of the direction code.</param>
		/// <param name="studyConfig">The study configuration.</param>
		/// <returns></returns>
		public static IDeviceDirectionLookup GetLookup(PRNDirectionCode directionCodeType, IAdrSetupFile studyConfig)
		{
			switch (directionCodeType)
			{
				case PRNDirectionCode.TMG:
					return new TmgDirectionLookup(studyConfig);

				case PRNDirectionCode.UserDefined:
					return new CustomDirectionLookup(studyConfig);

				default:
					return new PrnDirectionLookup(studyConfig);
			}
		}

		/// <summary>
		/// This method returns a direction lookup for the given direction code type.
		/// </summary>
		/// <param name="directionCodeType">Type of the direction code.</param>
		/// <param name="arraySettings">The array settings.</param>
		/// <param name="flowMapping">The flow mapping.</param>
		/// <returns></returns>
		public static IDeviceDirectionLookup GetLookup(PRNDirectionCode directionCodeType, IArraySettings arraySettings, int[] flowMapping)
		{
			switch (directionCodeType)
			{
				case PRNDirectionCode.TMG:
					return new TmgDirectionLookup(arraySettings, flowMapping);

				case PRNDirectionCode.UserDefined:
					return new CustomDirectionLookup(arraySettings, flowMapping);

				default:
					return new PrnDirectionLookup(arraySettings, flowMapping);
			}
		}


		/// <summary>
		/// Constructs this class from an adr Setup file.
		/// </summary>
		/// <param name="setupFile">The setup file.</param>
		public PrnDirectionLookup(IAdrSetupFile setupFile) : base(setupFile)
		{
		}


		/// <summary>
		/// Constructs this class from specific array settings and flow mapping information.
		/// </summary>
		/// <param name="arraySettings">The array settings.</param>
		/// <param name="flowMapping">The flow mapping.</param>
		private PrnDirectionLookup(IArraySettings arraySettings, int[] flowMapping) : base(arraySettings, flowMapping)
		{
		}
	}
}
