using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Class summary by calendar day: the counts of each class (one column a class) by interval, with day totals and peaks, in the layout of the volume report (data from the "Class" provider).
    /// </summary>
    public class ClassReport : VolumeReportLandscape
    {
        public ClassReport()
        {
            this.TitleAs(Resources.ReportCaption_ClassSummaryUsingCalendarDay);
        }
    }
}
