using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Class by speed by calendar day: the counts of each speed bin by day and channel in the layout of the monthly speed report (data from the "SpeedByClass" provider).
    /// </summary>
    public class ClassBySpeedReport : Binned.MonthlySpeed
    {
        public ClassBySpeedReport()
        {
            this.TitleAs(Resources.ReportCaption_ClassBySpeedUsingCalendarDay);
        }
    }
}
