using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Speed summary by calendar day: the counts of each speed bin by day and channel, with totals, shares and daily averages, in the layout of the monthly speed report (data from the "Speed" provider).
    /// </summary>
    public class SpeedReport : Binned.MonthlySpeed
    {
        public SpeedReport()
        {
            this.TitleAs(Resources.ReportCaption_SpeedSummaryUsingCalendarDay);
        }
    }
}
