using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting.Binned
{
    /// <summary>
    /// Monthly class: the counts of each class by day, in the as-recorded table layout.
    /// </summary>
    public class MonthlyClass : DailyAsRecordedReport
    {
        public MonthlyClass()
        {
            this.TitleAs(Resources.ReportCaption_MonthlyClass);
        }
    }
}
