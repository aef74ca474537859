using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.Reporting;

/// <summary>
/// context-information, or "mutable state", that can be used during use
/// </summary>
public interface IPvrFileToReportableDataProcessingContext
{
	void StartInterval(IntervalDetails newIntervalDetails);
	void UpdateParametersFromFile (PvrDataFile file);
	void ProcessVehicle(Vehicle vehicle);
	
	/// <summary>
	/// This method is called at the very end, after all intervals are complete,
	/// and it is the opportunity to concretize the final data.
	/// Also, this data is stored and given to the reporting system.
	/// </summary>
	/// <typeparam name="TReportableData">The shape of the data that the report has indicated it will give to the user.</typeparam>
	TReportableData GetFinalizedDataAs<TReportableData>() where TReportableData : class, IReportableData;
	
	void CompleteInterval (IntervalDetails intervalDetails);
}
