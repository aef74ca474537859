using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting.Binned
{
    /// <summary>
    /// Weekly class summary: the counts of each class by day of the week and start time, in the layout of the weekly volume report (data from the "WeeklyClass" provider).
    /// </summary>
    public class WeeklyClassReport : WeeklyVolumeReportV2
    {
        public WeeklyClassReport()
        {
            this.TitleAs(Resources.ReportCaption_WeeklyClassSummary);
        }
    }
}
