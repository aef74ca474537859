using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting.Binned
{
    /// <summary>
    /// Weekly speed summary: the counts of each speed bin by day of the week and start time, in the layout of the weekly volume report (data from the "WeeklySpeed" provider).
    /// </summary>
    public class WeeklySpeedReport : WeeklyVolumeReportV2
    {
        public WeeklySpeedReport()
        {
            this.TitleAs(Resources.ReportCaption_WeeklySpeedSummary);
        }
    }
}
