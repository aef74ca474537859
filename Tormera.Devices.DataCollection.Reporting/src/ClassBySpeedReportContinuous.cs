using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Class by speed by 24-hour periods: the counts of each speed bin in the layout of the monthly speed report (data from the "SpeedByClass" provider).
    /// </summary>
    public class ClassBySpeedReportContinuous : Binned.MonthlySpeed
    {
        public ClassBySpeedReportContinuous()
        {
            this.TitleAs(Resources.ReportCaption_ClassBySpeed24HourChunks);
        }
    }
}
