using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Class summary by 24-hour periods: the counts of each class by interval in the layout of the continuous headway report, which takes the same shape of data (from the "Class" provider).
    /// </summary>
    public class ClassReportContinuous : HeadwayReportContinuous
    {
        public ClassReportContinuous()
        {
            this.TitleAs(Resources.ReportCaption_ClassSummary24HourChunks);
        }
    }
}
