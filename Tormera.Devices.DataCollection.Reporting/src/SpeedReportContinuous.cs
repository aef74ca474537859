using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Speed summary by 24-hour periods: the counts of each speed bin by period and channel in the layout of the monthly speed report (data from the "Speed" provider).
    /// </summary>
    public class SpeedReportContinuous : Binned.MonthlySpeed
    {
        public SpeedReportContinuous()
        {
            this.TitleAs(Resources.ReportCaption_SpeedSummary24HourChunks);
        }
    }
}
