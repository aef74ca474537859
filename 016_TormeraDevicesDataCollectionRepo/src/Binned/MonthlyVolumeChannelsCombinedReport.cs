using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting.Binned
{
    /// <summary>
    /// Monthly volume with the channels combined: one line a day with the 24 hourly counts and the day's total, in the as-recorded table layout (data from the "MonthlyVolumeB" provider).
    /// </summary>
    public class MonthlyVolumeChannelsCombinedReport : DailyAsRecordedReport
    {
        public MonthlyVolumeChannelsCombinedReport()
        {
            this.TitleAs(Resources.ReportCaption_MonthlyVolumeB);
        }
    }
}
