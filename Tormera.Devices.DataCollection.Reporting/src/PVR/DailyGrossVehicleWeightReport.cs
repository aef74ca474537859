using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Tormera.Devices.DataCollection.Reporting.Properties;
using Tormera.Devices.DataCollection.Reporting.Templates;

namespace Tormera.Devices.DataCollection.Reporting.PVR
{
    /// <summary>
    /// Gross vehicle weight by channel: for each day, one line an interval with the count of vehicles
    /// in each weight bin, the interval's total and its average gross weight, from
    /// <see cref="ReportableBinnedWeightData"/>. Like the adaptive vehicle report, the columns are laid
    /// out when printing starts, one for each bin the data holds.
    /// </summary>
    public class DailyGrossVehicleWeightReport : ListReportTemplate<ReportableBinnedWeightData>
    {
        private const int TimeColumnWidth = 75;
        private const int BinColumnWidth = 50;
        private const int TotalColumnWidth = 60;

        public DailyGrossVehicleWeightReport() : this(Resources.ReportCaption_GrossWeightByChannel)
        {
        }

        protected DailyGrossVehicleWeightReport(string title) : base(title, "DataRows", "StartDay")
        {
            BeforePrint += InitializeReportFormat;
        }

        private void InitializeReportFormat(object sender, CancelEventArgs e)
        {
            var left = 0;
            GroupHeader.AddBoundLabelToBand(left, TimeColumnWidth, "FormatString('{0:d}', [StartDay])", StyleNameHeading);
            Detail.AddBoundLabelToBand(left, TimeColumnWidth, "[IntervalLabel]", StyleNameNormal);
            left += TimeColumnWidth;

            var bins = ReportableData?.DataRows.Select(r => r.ColumnValues?.Length ?? 0).DefaultIfEmpty().Max() ?? 0;
            for (var bin = 1; bin <= bins; bin++)
            {
                GroupHeader.AddStaticLabelToBand(left, BinColumnWidth, this.GetLabelForColumn(ReportableData, bin - 1), StyleNameHeading);
                Detail.AddBoundLabelToBand(left, BinColumnWidth, string.Format(CultureInfo.InvariantCulture, "[Column{0:00}]", bin), StyleNameNormal);
                left += BinColumnWidth;
            }

            GroupHeader.AddStaticLabelToBand(left, TotalColumnWidth, Resources.Total, StyleNameHeading);
            Detail.AddBoundLabelToBand(left, TotalColumnWidth, "[ColumnTotal]", StyleNameNormal);
            left += TotalColumnWidth;
            GroupHeader.AddStaticLabelToBand(left, TotalColumnWidth, Resources.AverageWeight, StyleNameHeading);
            Detail.AddBoundLabelToBand(left, TotalColumnWidth, "[AverageWeight]", StyleNameNormal);
        }
    }
}
