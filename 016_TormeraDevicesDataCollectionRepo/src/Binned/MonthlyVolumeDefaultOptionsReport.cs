using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting.Binned
{
    /// <summary>
    /// Monthly volume: one line a day and bin with the 24 hourly counts and the day's total, in the as-recorded table layout (data from the "MonthlyVolumeA" provider).
    /// </summary>
    public class MonthlyVolumeDefaultOptionsReport : DailyAsRecordedReport
    {
        public MonthlyVolumeDefaultOptionsReport()
        {
            this.TitleAs(Resources.ReportCaption_MonthlyVolumeA);
        }
    }
}
