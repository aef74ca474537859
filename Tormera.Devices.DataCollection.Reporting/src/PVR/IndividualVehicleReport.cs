/*
 * Builds a printable list of every vehicle in the bound ReportableVehicleData, with one detail row
 * per entry in its Vehicles collection under a row of column headings, a shared header subreport
 * and a footer. Almost every label is wired through SetUpLabel, which binds it to a data field and
 * can attach an EvaluateBinding handler that converts weights, speeds and lengths into customer
 * units or replaces the lane with lane and direction. DetailReport_BeforePrint copies the
 * ShowExpandedStatus parameter into a field before the rows print, and both expanded-status
 * handlers read only that field, so they rely on this order.
 */
#nullable enable

using System.ComponentModel;
using System.Diagnostics;
using DataCollection.Reporting.Abstractions;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Tormera.Core.Extensions;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.Reporting.Templates;
using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting.PVR
{
    public class IndividualVehicleReport : ReportTemplateLandscape
    {
        /// <summary>
        /// True when the expanded status line is suppressed; set in DetailReport_BeforePrint and
        /// read by the two status handlers for every row.
        /// </summary>
        private bool expandedStatusHidden;

        private ObjectDataSource bindingSource1;
        private DetailReportBand DetailReport;
        private DetailBand Detail;
        private XRLabel xrLabelVehicleTimestamp;
        private XRLabel xrLabel2;
        private ReportHeaderBand ReportHeader1;
        private XRLabel xrLabelArrivalTime;
        private XRLabel xrLabelLane;
        private XRLabel xrLabel4;
        private XRLabel xrLabelNumberOfAxles;
        private XRLabel xrLabel3;
        private XRLabel xrLabelClass;
        private XRSubreport CommonHeader;
        private XRLabel xrLabel5;
        private XRLabel xrLabel1;
        private XRLabel xrLabelStatus;
        private XRLabel xrLabelSpeed;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabelWeight1;
        private XRLabel xrLabel8;
        private XRLabel xrLabelWeight2;
        private XRLabel xrLabel19;
        private XRLabel xrLabel21;
        private XRLabel xrLabel20;
        private XRLabel xrLabel18;
        private XRLabel xrLabel17;
        private XRLabel xrLabel16;
        private XRLabel xrLabel15;
        private XRLabel xrLabel14;
        private XRLabel xrLabel13;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabelWeight8;
        private XRLabel xrLabelSpacing7;
        private XRLabel xrLabelWeight7;
        private XRLabel xrLabelSpacing6;
        private XRLabel xrLabelWeight6;
        private XRLabel xrLabelSpacing5;
        private XRLabel xrLabelWeight5;
        private XRLabel xrLabelSpacing4;
        private XRLabel xrLabelWeight4;
        private XRLabel xrLabelSpacing3;
        private XRLabel xrLabelWeight3;
        private XRLabel xrLabelSpacing2;
        private XRLabel xrLabelExpandedStatusValue;
        private XRLabel xrLabelExpandedStatus;
        private Parameter ShowExpandedStatus;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabelFooterDetail;
        private IContainer? components = null;

        public IndividualVehicleReport()
        {
            // Must run first, because it creates xrLabelVehicleTimestamp, which the next statement
            // formats.
            InitializeComponent();

            // Set up custom formatting for the time stamp of the vehicle.
            xrLabelVehicleTimestamp.TextFormatString = Settings.Default.VehicleTimeStampFormat;
        }

        /// <summary>
        /// Typed view of the report's data, used to feed the common header subreport.
        /// </summary>
        private ReportableVehicleData ReportableData => ReportableDataAs<ReportableVehicleData>();

        private void ProvideLaneAndDirection(object? sender, BindingEventArgs e)
        {
            // Get the vehicle from the report
            var vehicle = DetailReport.GetCurrentRow() as Vehicle;
            // Replaces the raw Lane value bound to xrLabel2 with the combined value from
            // LaneAndFlow for the current row.
            e.Value = vehicle.LaneAndFlow();
        }

        private void CommonHeader_BeforePrint(object? sender, CancelEventArgs e)
        {
            // Copy parameters from the parent to the subreport.
            var subnav = sender as XRSubreport;
            Debug.Assert(subnav != null, "SubReport should have been an XRSubreport.");
            // The subreport gets the parent's parameters first; the title is assigned afterwards
            // so that it is the value left in place.
            subnav.ReportSource.CopyParametersFrom(ReportableData);
            subnav.ReportSource.Parameters["ReportTitle"].Value = Resources.ReportCaption_IndividualVehicleAllChannelsCombined;

            // Log the name and mode of this particular report (Individual Vehicle).
            this.SetDisplayName(ReportableData, Resources.ReportCaption_IndividualVehicleAllChannelsCombined);
        }

        private void DetailReport_BeforePrint(object? sender, CancelEventArgs e)
        {
            // The cast throws if the parameter holds anything other than a bool; its default is
            // False, so without a request the status line stays hidden.
            expandedStatusHidden = !(bool)Parameters["ShowExpandedStatus"].Value;
        }

        /// <summary>
        /// Nulling the value lets the label's SuppressAndShrink setting remove it from the row.
        /// </summary>
        private void xrLabelExpandedStatusValue_EvaluateBinding(object? sender, BindingEventArgs e)
        {
            // Swallow the status if the reporting requestor has not asked for it.
            if (expandedStatusHidden)
                e.Value = null;
        }

        /// <summary>
        /// Cancels printing of the expanded status caption, so that a row with Normal status, or
        /// any row while the status is hidden, shows neither caption nor value.
        /// </summary>
        private void HideIfNoStatusPresent(object? sender, CancelEventArgs e)
        {
            // If expanded status is suppressed anyway, or if there is no status
            // for the current vehicle, suppress printing altogether.
            if (expandedStatusHidden || DetailReport.GetCurrentColumnValue<Tormera.Devices.DataCollection.ADR.PVR.VehicleStatusFlag>("Status") == VehicleStatusFlag.NoProblems)
                e.Cancel = true;
        }

        private void EvaluateWeightBinding(object? sender, BindingEventArgs e)
        {
            // Each bound axle weight is converted in place before display.
            e.UpdateValueToCustomerWeightUnits();
        }

        private void EvaluateSpeedBinding(object? sender, BindingEventArgs e)
        {
            e.UpdateValueToCustomerSpeedUnits();
        }

        private void EvaluateLengthBinding(object? sender, BindingEventArgs e)
        {
            e.UpdateValueToCustomerLengthUnits();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        // Applies the settings shared by most labels of this report.
        private static void SetUpLabel(ComponentResourceManager resources, XRLabel label, string name, string styleName,
            string? dataField = null, BindingEventHandler? evaluateBinding = null)
        {
            // Resources supply layout and caption, and the properties set after this override
            // them.
            resources.ApplyResources(label, name);
            label.CanShrink = true;
            if (dataField != null)
                label.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + dataField + "]"));
            label.Name = name;
            label.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            // Together with CanShrink, a null value prints nothing and lets the label collapse,
            // which hides empty axle columns.
            label.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            label.StyleName = styleName;
            if (evaluateBinding != null)
                label.EvaluateBinding += evaluateBinding;
        }

        /// <summary>
        /// Creates every band and label, places detail labels under Detail and headings under
        /// ReportHeader1, and binds both the report and the detail band to the
        /// ReportableVehicleData source. All setup sits between BeginInit and EndInit, so the
        /// report and data source complete initialization only once everything is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(IndividualVehicleReport));

            bindingSource1 = new ObjectDataSource(components);
            DetailReport = new DetailReportBand();
            Detail = new DetailBand();
            xrLabelExpandedStatusValue = new XRLabel();
            xrLabelExpandedStatus = new XRLabel();
            xrLabel21 = new XRLabel();
            xrLabel20 = new XRLabel();
            xrLabel18 = new XRLabel();
            xrLabel17 = new XRLabel();
            xrLabel16 = new XRLabel();
            xrLabel15 = new XRLabel();
            xrLabel14 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel10 = new XRLabel();
            xrLabel9 = new XRLabel();
            xrLabel8 = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel6 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel4 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabelVehicleTimestamp = new XRLabel();
            ReportHeader1 = new ReportHeaderBand();
            xrLabelWeight8 = new XRLabel();
            xrLabelSpacing7 = new XRLabel();
            xrLabelWeight7 = new XRLabel();
            xrLabelSpacing6 = new XRLabel();
            xrLabelWeight6 = new XRLabel();
            xrLabelSpacing5 = new XRLabel();
            xrLabelWeight5 = new XRLabel();
            xrLabelSpacing4 = new XRLabel();
            xrLabelWeight4 = new XRLabel();
            xrLabelSpacing3 = new XRLabel();
            xrLabelWeight3 = new XRLabel();
            xrLabelSpacing2 = new XRLabel();
            xrLabelWeight2 = new XRLabel();
            xrLabel19 = new XRLabel();
            xrLabelWeight1 = new XRLabel();
            xrLabelStatus = new XRLabel();
            xrLabelSpeed = new XRLabel();
            xrLabelClass = new XRLabel();
            xrLabelNumberOfAxles = new XRLabel();
            xrLabelLane = new XRLabel();
            xrLabelArrivalTime = new XRLabel();
            CommonHeader = new XRSubreport();
            ShowExpandedStatus = new Parameter();
            ReportFooter = new ReportFooterBand();
            xrLabelFooterDetail = new XRLabel();

            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)this).BeginInit();

            // Bands and parameters inherited from the template.
            resources.ApplyResources(TopMargin, "TopMargin");
            resources.ApplyResources(BottomMargin, "BottomMargin");
            resources.ApplyResources(PageFooter, "PageFooter");
            ReportHeader.Controls.AddRange(new XRControl[] { CommonHeader });
            resources.ApplyResources(ReportHeader, "ReportHeader");
            ReportHeader.Controls.SetChildIndex(HeaderLogoPictureBox, 0);
            ReportHeader.Controls.SetChildIndex(CommonHeader, 0);
            resources.ApplyResources(HeaderLogoPictureBox, "HeaderLogoPictureBox");
            resources.ApplyResources(ReportDataFrom, "ReportDataFrom");
            resources.ApplyResources(ReportDataTo, "ReportDataTo");
            resources.ApplyResources(SiteName, "SiteName");
            resources.ApplyResources(UserField1, "UserField1");
            resources.ApplyResources(UserField2, "UserField2");

            // Data source
            bindingSource1.DataSource = typeof(ReportableVehicleData);
            bindingSource1.Name = "bindingSource1";

            // Detail report over the vehicles
            DetailReport.Bands.AddRange(new Band[] { Detail, ReportHeader1 });
            DetailReport.DataMember = "Vehicles";
            DetailReport.DataSource = bindingSource1;
            resources.ApplyResources(DetailReport, "DetailReport");
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            DetailReport.BeforePrint += DetailReport_BeforePrint;

            // One row per vehicle
            Detail.Controls.AddRange(new XRControl[]
            {
                xrLabelExpandedStatusValue, xrLabelExpandedStatus, xrLabel21, xrLabel20, xrLabel18, xrLabel17,
                xrLabel16, xrLabel15, xrLabel14, xrLabel13, xrLabel12, xrLabel11, xrLabel10, xrLabel9, xrLabel8,
                xrLabel7, xrLabel6, xrLabel5, xrLabel1, xrLabel3, xrLabel4, xrLabel2, xrLabelVehicleTimestamp
            });
            resources.ApplyResources(Detail, "Detail");
            Detail.Name = "Detail";

            SetUpLabel(resources, xrLabelExpandedStatusValue, "xrLabelExpandedStatusValue", "xrControlStyleNormalLeft", "Status", xrLabelExpandedStatusValue_EvaluateBinding);
            SetUpLabel(resources, xrLabelExpandedStatus, "xrLabelExpandedStatus", "xrControlStyleNormal");
            xrLabelExpandedStatus.BeforePrint += HideIfNoStatusPresent;
            SetUpLabel(resources, xrLabel21, "xrLabel21", "xrControlStyleNormal", "AxleWeight08", EvaluateWeightBinding);
            SetUpLabel(resources, xrLabel20, "xrLabel20", "xrControlStyleNormal", "Wheelbase07", EvaluateLengthBinding);
            SetUpLabel(resources, xrLabel18, "xrLabel18", "xrControlStyleNormal", "AxleWeight07", EvaluateWeightBinding);
            SetUpLabel(resources, xrLabel17, "xrLabel17", "xrControlStyleNormal", "Wheelbase06", EvaluateLengthBinding);
            SetUpLabel(resources, xrLabel16, "xrLabel16", "xrControlStyleNormal", "AxleWeight06", EvaluateWeightBinding);
            SetUpLabel(resources, xrLabel15, "xrLabel15", "xrControlStyleNormal", "Wheelbase05", EvaluateLengthBinding);
            SetUpLabel(resources, xrLabel14, "xrLabel14", "xrControlStyleNormal", "AxleWeight05", EvaluateWeightBinding);
            SetUpLabel(resources, xrLabel13, "xrLabel13", "xrControlStyleNormal", "Wheelbase04", EvaluateLengthBinding);
            SetUpLabel(resources, xrLabel12, "xrLabel12", "xrControlStyleNormal", "AxleWeight04", EvaluateWeightBinding);
            SetUpLabel(resources, xrLabel11, "xrLabel11", "xrControlStyleNormal", "Wheelbase03", EvaluateLengthBinding);
            SetUpLabel(resources, xrLabel10, "xrLabel10", "xrControlStyleNormal", "AxleWeight03", EvaluateWeightBinding);
            SetUpLabel(resources, xrLabel9, "xrLabel9", "xrControlStyleNormal", "Wheelbase02", EvaluateLengthBinding);
            SetUpLabel(resources, xrLabel8, "xrLabel8", "xrControlStyleNormal", "AxleWeight02", EvaluateWeightBinding);
            SetUpLabel(resources, xrLabel7, "xrLabel7", "xrControlStyleNormal", "Wheelbase01", EvaluateLengthBinding);
            SetUpLabel(resources, xrLabel6, "xrLabel6", "xrControlStyleNormal", "AxleWeight01", EvaluateWeightBinding);
            SetUpLabel(resources, xrLabel5, "xrLabel5", "xrControlStyleNormal", "StatusAsHex");
            SetUpLabel(resources, xrLabel1, "xrLabel1", "xrControlStyleNormal", "Speed", EvaluateSpeedBinding);
            SetUpLabel(resources, xrLabel3, "xrLabel3", "xrControlStyleNormal", "Class");
            SetUpLabel(resources, xrLabel4, "xrLabel4", "xrControlStyleNormal", "NumberOfAxles");
            SetUpLabel(resources, xrLabel2, "xrLabel2", "xrControlStyleNormal", "Lane", ProvideLaneAndDirection);
            xrLabel2.BookmarkParent = xrLabelVehicleTimestamp;

            resources.ApplyResources(xrLabelVehicleTimestamp, "xrLabelVehicleTimestamp");
            xrLabelVehicleTimestamp.ExpressionBindings.AddRange(new[]
            {
                new ExpressionBinding("BeforePrint", "Text", "[TimeStamp]"),
                new ExpressionBinding("BeforePrint", "Bookmark", "FormatString('{0:d}',[TimeStamp])")
            });
            xrLabelVehicleTimestamp.Name = "xrLabelVehicleTimestamp";
            xrLabelVehicleTimestamp.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabelVehicleTimestamp.StyleName = "xrControlStyleNormal";
            xrLabelVehicleTimestamp.StylePriority.UseBackColor = false;

            // Column headings
            ReportHeader1.Controls.AddRange(new XRControl[]
            {
                xrLabelWeight8, xrLabelSpacing7, xrLabelWeight7, xrLabelSpacing6, xrLabelWeight6, xrLabelSpacing5,
                xrLabelWeight5, xrLabelSpacing4, xrLabelWeight4, xrLabelSpacing3, xrLabelWeight3, xrLabelSpacing2,
                xrLabelWeight2, xrLabel19, xrLabelWeight1, xrLabelStatus, xrLabelSpeed, xrLabelClass,
                xrLabelNumberOfAxles, xrLabelLane, xrLabelArrivalTime
            });
            resources.ApplyResources(ReportHeader1, "ReportHeader1");
            ReportHeader1.Name = "ReportHeader1";

            SetUpLabel(resources, xrLabelWeight8, "xrLabelWeight8", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelSpacing7, "xrLabelSpacing7", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelWeight7, "xrLabelWeight7", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelSpacing6, "xrLabelSpacing6", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelWeight6, "xrLabelWeight6", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelSpacing5, "xrLabelSpacing5", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelWeight5, "xrLabelWeight5", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelSpacing4, "xrLabelSpacing4", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelWeight4, "xrLabelWeight4", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelSpacing3, "xrLabelSpacing3", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelWeight3, "xrLabelWeight3", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelSpacing2, "xrLabelSpacing2", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelWeight2, "xrLabelWeight2", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabel19, "xrLabel19", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelWeight1, "xrLabelWeight1", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelStatus, "xrLabelStatus", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelSpeed, "xrLabelSpeed", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelClass, "xrLabelClass", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelNumberOfAxles, "xrLabelNumberOfAxles", "xrControlStyleHeading");
            SetUpLabel(resources, xrLabelLane, "xrLabelLane", "xrControlStyleHeading");

            resources.ApplyResources(xrLabelArrivalTime, "xrLabelArrivalTime");
            xrLabelArrivalTime.Name = "xrLabelArrivalTime";
            xrLabelArrivalTime.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabelArrivalTime.StyleName = "xrControlStyleHeading";

            // Common header subreport
            resources.ApplyResources(CommonHeader, "CommonHeader");
            CommonHeader.Name = "CommonHeader";
            CommonHeader.ReportSource = new CommonHeader();
            CommonHeader.BeforePrint += CommonHeader_BeforePrint;

            // Parameter controlling the expanded status line
            resources.ApplyResources(ShowExpandedStatus, "ShowExpandedStatus");
            ShowExpandedStatus.Name = "ShowExpandedStatus";
            ShowExpandedStatus.Type = typeof(bool);
            ShowExpandedStatus.ValueInfo = "False";
            ShowExpandedStatus.Visible = false;

            // Footer
            ReportFooter.Controls.AddRange(new XRControl[] { xrLabelFooterDetail });
            resources.ApplyResources(ReportFooter, "ReportFooter");
            ReportFooter.Name = "ReportFooter";
            resources.ApplyResources(xrLabelFooterDetail, "xrLabelFooterDetail");
            xrLabelFooterDetail.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "?FooterDetail"));
            xrLabelFooterDetail.Multiline = true;
            xrLabelFooterDetail.Name = "xrLabelFooterDetail";
            xrLabelFooterDetail.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabelFooterDetail.StyleName = "xrControlStyleNormalCentered";

            // The report itself
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, PageFooter, ReportHeader, DetailReport, ReportFooter });
            DataSource = bindingSource1;
            resources.ApplyResources(this, "$this");
            Parameters.AddRange(new Parameter[] { ReportDataFrom, ReportDataTo, SiteName, UserField1, UserField2, ShowExpandedStatus });
            Version = "24.2";
            Controls.SetChildIndex(ReportFooter, 0);
            Controls.SetChildIndex(DetailReport, 0);
            Controls.SetChildIndex(ReportHeader, 0);
            Controls.SetChildIndex(PageFooter, 0);
            Controls.SetChildIndex(BottomMargin, 0);
            Controls.SetChildIndex(TopMargin, 0);

            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
