using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Length summary by 24-hour periods: the counts of each length bin by interval in the layout of the continuous headway report, which takes the same shape of data (from the "Length" provider).
    /// </summary>
    public class LengthReportContinuous : HeadwayReportContinuous
    {
        public LengthReportContinuous()
        {
            this.TitleAs(Resources.ReportCaption_LengthSummary24HourChunks);
        }
    }
}
