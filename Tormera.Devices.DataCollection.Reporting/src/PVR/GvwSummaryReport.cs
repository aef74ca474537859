using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting.PVR
{
    /// <summary>
    /// Gross weight summary: the daily gross vehicle weight table (counts of each weight bin, totals
    /// and average gross weight) under its own title.
    /// </summary>
    public class GvwSummaryReport : DailyGrossVehicleWeightReport
    {
        public GvwSummaryReport() : base(Resources.ReportCaption_GrossWeightSummary)
        {
        }
    }
}
