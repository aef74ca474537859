using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting.Binned
{
    /// <summary>
    /// Monthly volume with the channels combined: the monthly volume table (24 hourly counts a line
    /// and day, with the day's sums) of the "MonthlyVolumeB" provider's lines, under its own title.
    /// </summary>
    public class MonthlyVolumeChannelsCombinedReport : MonthlyVolumeDefaultOptionsReport
    {
        public MonthlyVolumeChannelsCombinedReport() : base(Resources.ReportCaption_MonthlyVolumeB)
        {
        }
    }
}
