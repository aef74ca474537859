using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting.PVR
{
    /// <summary>
    /// Individual vehicles by channel: one line a vehicle with its time, lane, axles, class, speed, weights and spacings, in the layout of the individual vehicle report.
    /// </summary>
    public class IndividualVehicleByChannelReport : IndividualVehicleReport
    {
        public IndividualVehicleByChannelReport()
        {
            this.TitleAs(Resources.ReportCaption_IndividualVehicleByChannel);
        }
    }
}
