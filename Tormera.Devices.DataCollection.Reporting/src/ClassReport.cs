using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Class summary by calendar day: the counts of each class (one column a class) by interval by lane, with day totals and shares, in the layout of the headway report, which takes the same shape of data (from the "Class" provider).
    /// </summary>
    public class ClassReport : HeadwayReport
    {
        public ClassReport()
        {
            this.TitleAs(Resources.ReportCaption_ClassSummaryUsingCalendarDay);
        }
    }
}
