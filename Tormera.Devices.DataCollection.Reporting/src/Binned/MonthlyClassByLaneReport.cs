using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting.Binned
{
    /// <summary>
    /// Monthly class summary by lane: the counts of each class by day and lane, in the as-recorded table layout.
    /// </summary>
    public class MonthlyClassByLaneReport : DailyAsRecordedReport
    {
        public MonthlyClassByLaneReport()
        {
            this.TitleAs(Resources.ReportCaption_MonthlyClassSummary);
        }
    }
}
