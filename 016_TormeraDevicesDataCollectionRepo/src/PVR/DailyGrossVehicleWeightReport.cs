using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;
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
    public class DailyGrossVehicleWeightReport : ReportTemplateLandscape
    {
        private const int TimeColumnWidth = 75;
        private const int BinColumnWidth = 50;
        private const int TotalColumnWidth = 60;

        private readonly XRSubreport CommonHeader = new XRSubreport();
        private readonly ObjectDataSource objectDataSource1 = new ObjectDataSource();
        private readonly DetailReportBand DetailReport = new DetailReportBand();
        private readonly DetailBand Detail = new DetailBand();
        private readonly GroupHeaderBand GroupHeaderDay = new GroupHeaderBand();
        private readonly string _title;

        public DailyGrossVehicleWeightReport() : this(Resources.ReportCaption_GrossWeightByChannel)
        {
        }

        protected DailyGrossVehicleWeightReport(string title)
        {
            _title = title;
            InitializeComponent();
            BeforePrint += InitializeReportFormat;
        }

        private ReportableBinnedWeightData ReportableData => ReportableDataAs<ReportableBinnedWeightData>();

        private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            CommonHeader.ReportSource.CopyParametersFrom(ReportableData);
            CommonHeader.ReportSource.Parameters["ReportTitle"].Value = _title;
            this.SetDisplayName(ReportableData, _title);
        }

        private void InitializeReportFormat(object sender, CancelEventArgs e)
        {
            var left = 0;
            GroupHeaderDay.AddBoundLabelToBand(left, TimeColumnWidth, "FormatString('{0:d}', [StartDay])", StyleNameHeading);
            Detail.AddBoundLabelToBand(left, TimeColumnWidth, "[IntervalLabel]", StyleNameNormal);
            left += TimeColumnWidth;

            var bins = ReportableData?.DataRows.Select(r => r.ColumnValues?.Length ?? 0).DefaultIfEmpty().Max() ?? 0;
            for (var bin = 1; bin <= bins; bin++)
            {
                var column = string.Format(CultureInfo.InvariantCulture, "Column{0:00}", bin);
                GroupHeaderDay.AddStaticLabelToBand(left, BinColumnWidth, this.GetLabelForColumn(ReportableData, bin - 1), StyleNameHeading);
                Detail.AddBoundLabelToBand(left, BinColumnWidth, $"[{column}]", StyleNameNormal);
                left += BinColumnWidth;
            }

            GroupHeaderDay.AddStaticLabelToBand(left, TotalColumnWidth, Resources.Total, StyleNameHeading);
            Detail.AddBoundLabelToBand(left, TotalColumnWidth, "[ColumnTotal]", StyleNameNormal);
            left += TotalColumnWidth;
            GroupHeaderDay.AddStaticLabelToBand(left, TotalColumnWidth, Resources.AverageWeight, StyleNameHeading);
            Detail.AddBoundLabelToBand(left, TotalColumnWidth, "[AverageWeight]", StyleNameNormal);
        }

        private void InitializeComponent()
        {
            ReportHeader.Controls.Add(CommonHeader);
            ReportHeader.HeightF = 120F;
            CommonHeader.LocationFloat = new DevExpress.Utils.PointFloat(100F, 100F);
            CommonHeader.Name = "CommonHeader";
            CommonHeader.ReportSource = new CommonHeader();
            CommonHeader.SizeF = new System.Drawing.SizeF(750F, 20F);
            CommonHeader.BeforePrint += CommonHeader_BeforePrint;
            objectDataSource1.DataSource = typeof(ReportableBinnedWeightData);
            objectDataSource1.Name = "objectDataSource1";
            DetailReport.Bands.AddRange(new Band[] { Detail, GroupHeaderDay });
            DetailReport.DataMember = "DataRows";
            DetailReport.DataSource = objectDataSource1;
            DetailReport.Name = "DetailReport";
            Detail.HeightF = 20F;
            Detail.Name = "Detail";
            GroupHeaderDay.GroupFields.Add(new GroupField("StartDay", XRColumnSortOrder.Ascending));
            GroupHeaderDay.HeightF = 20F;
            GroupHeaderDay.Name = "GroupHeaderDay";
            GroupHeaderDay.RepeatEveryPage = true;
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, PageFooter, ReportHeader, DetailReport });
            DataSource = objectDataSource1;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { ReportDataFrom, ReportDataTo, SiteName, UserField1, UserField2 });
        }
    }
}
