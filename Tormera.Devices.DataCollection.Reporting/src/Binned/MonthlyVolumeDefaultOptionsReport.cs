/*
 * Lays out a monthly volume list report for binned data, grouping the DataRows detail report by
 * StartDay under a day header, one row per data line and a day footer of sums. The constructor
 * builds the three bands column by column from left to right, so the label column, 24 hour columns
 * and total column line up across header, detail and footer. Subclasses pass their own title and
 * keep the same layout.
 */
using System.Globalization;
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.Reporting.Properties;
using Tormera.Devices.DataCollection.Reporting.Templates;

namespace Tormera.Devices.DataCollection.Reporting.Binned
{
    /// <summary>
    /// Monthly volume: for each day of the month, one line for each line of the data (a bin of the
    /// study, named by its label) with its 24 hourly counts and the day's total, and a line of the
    /// day's sums, from the "MonthlyVolumeA" provider's hourly lines.
    /// </summary>
    public class MonthlyVolumeDefaultOptionsReport : ListReportTemplate<ReportableBinnedData>
    {
        private const int Hours = 24;
        private const int LabelColumnWidth = 100;
        private const int HourColumnWidth = 34;
        private const int TotalColumnWidth = 60;

        /// <summary>
        /// Closes each StartDay group; the constructor adds it to the detail report's bands, where
        /// its summary labels sum per group.
        /// </summary>
        private readonly GroupFooterBand GroupFooterDay = new GroupFooterBand();

        public MonthlyVolumeDefaultOptionsReport() : this(Resources.ReportCaption_MonthlyVolumeA)
        {
        }

        protected MonthlyVolumeDefaultOptionsReport(string title) : base(title, "DataRows", "StartDay")
        {
            GroupFooterDay.HeightF = 20F;
            GroupFooterDay.Name = "GroupFooterDay";
            DetailReport.Bands.Add(GroupFooterDay);

            // The running x position: label at 0, hour h at 100 + 34h, total at 100 + 24 × 34 =
            // 916.
            var left = 0;
            GroupHeader.AddBoundLabelToBand(left, LabelColumnWidth, "FormatString('{0:d}', [StartDay])", StyleNameHeading);
            Detail.AddBoundLabelToBand(left, LabelColumnWidth, "[Label]", StyleNameNormal);
            GroupFooterDay.AddStaticLabelToBand(left, LabelColumnWidth, Resources.Total, StyleNameHeading);
            left += LabelColumnWidth;
            for (var hour = 0; hour < Hours; hour++)
            {
                // Hour 0 binds to Column01, so hour h reads Column{h+1} while the header shows 00
                // to 23.
                var column = string.Format(CultureInfo.InvariantCulture, "[Column{0:00}]", hour + 1);
                GroupHeader.AddStaticLabelToBand(left, HourColumnWidth, hour.ToString("00", CultureInfo.InvariantCulture), StyleNameHeading);
                Detail.AddBoundLabelToBand(left, HourColumnWidth, column, StyleNameNormal);
                // SummaryRunning.Group restarts each sum at every day, giving the day's total for
                // that hour.
                GroupFooterDay.AddBoundLabelToBand(left, HourColumnWidth, $"sumSum({column})", StyleNameHeading).Summary = new XRSummary(SummaryRunning.Group);
                left += HourColumnWidth;
            }

            GroupHeader.AddStaticLabelToBand(left, TotalColumnWidth, Resources.Total, StyleNameHeading);
            Detail.AddBoundLabelToBand(left, TotalColumnWidth, "[ColumnTotal]", StyleNameNormal);
            GroupFooterDay.AddBoundLabelToBand(left, TotalColumnWidth, "sumSum([ColumnTotal])", StyleNameHeading).Summary = new XRSummary(SummaryRunning.Group);
        }
    }
}
