using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Length summary by calendar day: the counts of each length bin by interval, with day totals and peaks, in the layout of the volume report (data from the "Length" provider).
    /// </summary>
    public class LengthReport : VolumeReportLandscape
    {
        public LengthReport()
        {
            this.TitleAs(Resources.ReportCaption_LengthSummaryUsingCalendarDay);
        }
    }
}
