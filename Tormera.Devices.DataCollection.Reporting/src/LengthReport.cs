using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Length summary by calendar day: the counts of each length bin by interval by lane, with day totals and shares, in the layout of the headway report, which takes the same shape of data (from the "Length" provider).
    /// </summary>
    public class LengthReport : HeadwayReport
    {
        public LengthReport()
        {
            this.TitleAs(Resources.ReportCaption_LengthSummaryUsingCalendarDay);
        }
    }
}
