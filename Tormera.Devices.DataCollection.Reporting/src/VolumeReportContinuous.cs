using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// Volume summary by 24-hour periods for up to five columns: the continuous volume report's layout, whose columns past ActiveColumnCount stay empty.
    /// </summary>
    public class VolumeReportContinuous : VolumeReportLandscapeContinuous
    {
        public VolumeReportContinuous()
        {
            this.TitleAs(Resources.ReportCaption_VolumeSummary24HourChunks);
        }
    }
}
