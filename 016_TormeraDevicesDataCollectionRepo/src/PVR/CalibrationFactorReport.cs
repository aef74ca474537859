using System.ComponentModel;
using DataCollection.Reporting.Abstractions;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.Reporting.Properties;
using Tormera.Devices.DataCollection.Reporting.Templates;

namespace Tormera.Devices.DataCollection.Reporting.PVR
{
    /// <summary>
    /// Calibration factors: one line for each lane's factor with the time it became active, its
    /// numerator, denominator and value, from <see cref="ReportableCalibrationFactorData"/>.
    /// </summary>
    public class CalibrationFactorReport : ReportTemplateLandscape
    {
        private readonly XRSubreport CommonHeader = new XRSubreport();
        private readonly ObjectDataSource objectDataSource1 = new ObjectDataSource();
        private readonly DetailReportBand DetailReport = new DetailReportBand();
        private readonly DetailBand Detail = new DetailBand();
        private readonly GroupHeaderBand GroupHeaderLane = new GroupHeaderBand();

        public CalibrationFactorReport()
        {
            InitializeComponent();
        }

        private ReportableCalibrationFactorData ReportableData => ReportableDataAs<ReportableCalibrationFactorData>();

        private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            CommonHeader.ReportSource.CopyParametersFrom(ReportableData);
            CommonHeader.ReportSource.Parameters["ReportTitle"].Value = Resources.ReportCaption_CalibrationFactor;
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
            objectDataSource1.DataSource = typeof(ReportableCalibrationFactorData);
            objectDataSource1.Name = "objectDataSource1";
            DetailReport.Bands.AddRange(new Band[] { Detail, GroupHeaderLane });
            DetailReport.DataMember = "LaneCalibrationFactors";
            DetailReport.DataSource = objectDataSource1;
            DetailReport.Name = "DetailReport";
            Detail.HeightF = 20F;
            Detail.Name = "Detail";
            GroupHeaderLane.GroupFields.Add(new GroupField("Lane", XRColumnSortOrder.Ascending));
            GroupHeaderLane.HeightF = 20F;
            GroupHeaderLane.Name = "GroupHeaderLane";
            GroupHeaderLane.RepeatEveryPage = true;
            GroupHeaderLane.AddBoundLabelToBand(0, 150, "'" + Resources.Lane + " ' + [Lane]", StyleNameHeading);
            GroupHeaderLane.AddStaticLabelToBand(150, 150, Resources.ActiveFrom, StyleNameHeading);
            GroupHeaderLane.AddStaticLabelToBand(300, 100, Resources.Numerator, StyleNameHeading);
            GroupHeaderLane.AddStaticLabelToBand(400, 100, Resources.Denominator, StyleNameHeading);
            GroupHeaderLane.AddStaticLabelToBand(500, 100, Resources.CalibrationFactor, StyleNameHeading);
            Detail.AddBoundLabelToBand(150, 150, "FormatString('{0:g}', [ActiveFrom])", StyleNameNormal);
            Detail.AddBoundLabelToBand(300, 100, "[Numerator]", StyleNameNormal);
            Detail.AddBoundLabelToBand(400, 100, "[Denominator]", StyleNameNormal);
            Detail.AddBoundLabelToBand(500, 100, "FormatString('{0:0.0000}', [Value])", StyleNameNormal);
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, PageFooter, ReportHeader, DetailReport });
            DataSource = objectDataSource1;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { ReportDataFrom, ReportDataTo, SiteName, UserField1, UserField2 });
        }
    }
}
