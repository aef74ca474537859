using System.Linq;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR
{
	/// <summary>
	/// This interface represents a single item that the config walker will pull in for the 
	/// config process.
	/// </summary>
	public interface IAdrConfigurationStep
	{
		/// <summary>
		/// The setup object being read.
		/// </summary>
		IAdrObject ObjectId { get; }

		/// <summary>
		/// The setup object block that will contain the data retrieved from the unit.
		/// </summary>
		IAdrObjectBlock SetupObject { get; }

		/// <summary>
		/// A human readable name for the setup object's operation
		/// </summary>
		string Name { get; }

		/// <summary>
		/// The steps completed so far.
		/// </summary>
		int StepsCompleted { get; }

		/// <summary>
		/// The steps that are in progress.  This will be current steps in process plus the steps completed.
		/// </summary>
		int StepsInProcess { get; }

		/// <summary>
		/// Handles processing any read parameters required for the reading of the actual setup object.
		/// </summary>
		void Read();

		/// <summary>
		/// Handles processing any parameters required for the writing of the actual setup object.
		/// </summary>
		void Write();
	}
}
