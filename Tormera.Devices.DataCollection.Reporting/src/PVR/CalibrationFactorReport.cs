/*
 * Builds a calibration factor listing grouped by lane: the constructor hands the title, the
 * "LaneCalibrationFactors" data member and the "Lane" group field to the list template, then fills
 * the group header and the detail band with labels at matching horizontal offsets, so each value
 * sits under its heading.
 */
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.Reporting.Properties;
using Tormera.Devices.DataCollection.Reporting.Templates;

namespace Tormera.Devices.DataCollection.Reporting.PVR
{
    /// <summary>
    /// Calibration factors: for each lane, one line a factor with the time it became active, its
    /// numerator, denominator and value, from <see cref="ReportableCalibrationFactorData"/>.
    /// </summary>
    public class CalibrationFactorReport : ListReportTemplate<ReportableCalibrationFactorData>
    {
        public CalibrationFactorReport() : base(Resources.ReportCaption_CalibrationFactor, "LaneCalibrationFactors", "Lane")
        {
            // Only the header uses the 0–150 span; detail labels start at 150, leaving the lane
            // caption alone at the left.
            GroupHeader.AddBoundLabelToBand(0, 150, "'" + Resources.Lane + " ' + [Lane]", StyleNameHeading);
            GroupHeader.AddStaticLabelToBand(150, 150, Resources.ActiveFrom, StyleNameHeading);
            GroupHeader.AddStaticLabelToBand(300, 100, Resources.Numerator, StyleNameHeading);
            GroupHeader.AddStaticLabelToBand(400, 100, Resources.Denominator, StyleNameHeading);
            GroupHeader.AddStaticLabelToBand(500, 100, Resources.CalibrationFactor, StyleNameHeading);
            // The "g" format shows the short date with the short time.
            Detail.AddBoundLabelToBand(150, 150, "FormatString('{0:g}', [ActiveFrom])", StyleNameNormal);
            Detail.AddBoundLabelToBand(300, 100, "[Numerator]", StyleNameNormal);
            Detail.AddBoundLabelToBand(400, 100, "[Denominator]", StyleNameNormal);
            // Four decimal places, so a factor of 1.03 prints as 1.0300.
            Detail.AddBoundLabelToBand(500, 100, "FormatString('{0:0.0000}', [Value])", StyleNameNormal);
        }
    }
}
