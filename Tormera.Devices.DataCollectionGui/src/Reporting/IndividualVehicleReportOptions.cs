/*
 * The options of the individual vehicle reports: the PVR files they list the vehicles of.
 */
namespace Tormera.Devices.DataCollectionGui.Reporting;

public class IndividualVehicleReportOptions : PvrReportOptions
{
}
