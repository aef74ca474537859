using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;

namespace DataCollection.Reporting.Abstractions.PRNFormat
{
	/// <summary>
	/// This class provides a mechanism to lookup TMG direction codes based on the array settings given.
	/// </summary>
	public sealed class TmgDirectionLookup : DeviceDirectionLookup<TmgDirectionCodeLookup>
	{
		/// <summary>
		/// Constructs this class from an adr Setup file.
		/// </summary>
		/// <param name="setupFile">The setup file.</param>
		public TmgDirectionLookup(IAdrSetupFile setupFile) : base(setupFile)
		{
		}


		/// <summary>
		/// Constructs this class from specific array settings and flow mapping information.
		/// </summary>
		/// <param name="arraySettings">The array settings.</param>
		/// <param name="flowMapping">The flow mapping.</param>
		public TmgDirectionLookup(IArraySettings arraySettings, int[] flowMapping) : base(arraySettings, flowMapping)
		{
		}
	}
}
