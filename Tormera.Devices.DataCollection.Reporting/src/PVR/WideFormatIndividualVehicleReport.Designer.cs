#nullable disable
namespace Tormera.Devices.DataCollection.Reporting.PVR
{
    partial class WideFormatIndividualVehicleReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WideFormatIndividualVehicleReport));
            bindingSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelExpandedStatusValue = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelExpandedStatus = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelVehicleTimestamp = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelArrivalTime = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelLane = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelNumberOfAxles = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelClass = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpeed = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelStatus = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpacing2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpacing3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpacing4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpacing5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpacing6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSpacing7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelWeight8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            CommonHeader = new DevExpress.XtraReports.UI.XRSubreport();
            ShowExpandedStatus = new DevExpress.XtraReports.Parameters.Parameter();
            FooterDetail = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabelFooterDetail = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // TopMargin
            //
            resources.ApplyResources(TopMargin, "TopMargin");
            //
            // BottomMargin
            //
            resources.ApplyResources(BottomMargin, "BottomMargin");
            //
            // PageFooter
            //
            resources.ApplyResources(PageFooter, "PageFooter");
            //
            // ReportHeader
            //
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelFooterDetail, CommonHeader });
            resources.ApplyResources(ReportHeader, "ReportHeader");
            ReportHeader.Controls.SetChildIndex(HeaderLogoPictureBox, 0);
            ReportHeader.Controls.SetChildIndex(CommonHeader, 0);
            ReportHeader.Controls.SetChildIndex(xrLabelFooterDetail, 0);
            //
            // HeaderLogoPictureBox
            //
            resources.ApplyResources(HeaderLogoPictureBox, "HeaderLogoPictureBox");
            //
            // ReportDataFrom
            //
            resources.ApplyResources(ReportDataFrom, "ReportDataFrom");
            //
            // ReportDataTo
            //
            resources.ApplyResources(ReportDataTo, "ReportDataTo");
            //
            // SiteName
            //
            resources.ApplyResources(SiteName, "SiteName");
            //
            // UserField1
            //
            resources.ApplyResources(UserField1, "UserField1");
            //
            // UserField2
            //
            resources.ApplyResources(UserField2, "UserField2");
            //
            // bindingSource1
            //
            bindingSource1.DataSource = typeof(global::DataCollection.Reporting.Abstractions.ReportableVehicleData);
            bindingSource1.Name = "bindingSource1";
            //
            // DetailReport
            //
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, GroupHeader1 });
            DetailReport.DataMember = "Vehicles";
            DetailReport.DataSource = bindingSource1;
            resources.ApplyResources(DetailReport, "DetailReport");
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            DetailReport.BeforePrint += DetailReport_BeforePrint;
            //
            // Detail
            //
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel51, xrLabel48, xrLabel49, xrLabel44, xrLabel45, xrLabel42, xrLabel43, xrLabel40, xrLabel41, xrLabel38, xrLabel39, xrLabel36, xrLabel37, xrLabel34, xrLabel35, xrLabelExpandedStatusValue, xrLabelExpandedStatus, xrLabel21, xrLabel20, xrLabel18, xrLabel17, xrLabel16, xrLabel15, xrLabel14, xrLabel13, xrLabel12, xrLabel11, xrLabel10, xrLabel9, xrLabel8, xrLabel7, xrLabel6, xrLabel5, xrLabel1, xrLabel3, xrLabel4, xrLabel2, xrLabelVehicleTimestamp });
            resources.ApplyResources(Detail, "Detail");
            Detail.Name = "Detail";
            //
            // xrLabel51
            //
            resources.ApplyResources(xrLabel51, "xrLabel51");
            xrLabel51.CanShrink = true;
            xrLabel51.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[GrossWeight]") });
            xrLabel51.Name = "xrLabel51";
            xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel51.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel51.StyleName = "xrControlStyleNormal";
            xrLabel51.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel48
            //
            resources.ApplyResources(xrLabel48, "xrLabel48");
            xrLabel48.CanShrink = true;
            xrLabel48.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase14]") });
            xrLabel48.Name = "xrLabel48";
            xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel48.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel48.StyleName = "xrControlStyleNormal";
            xrLabel48.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel49
            //
            resources.ApplyResources(xrLabel49, "xrLabel49");
            xrLabel49.CanShrink = true;
            xrLabel49.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight15]") });
            xrLabel49.Name = "xrLabel49";
            xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel49.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel49.StyleName = "xrControlStyleNormal";
            xrLabel49.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel44
            //
            resources.ApplyResources(xrLabel44, "xrLabel44");
            xrLabel44.CanShrink = true;
            xrLabel44.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase13]") });
            xrLabel44.Name = "xrLabel44";
            xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel44.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel44.StyleName = "xrControlStyleNormal";
            xrLabel44.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel45
            //
            resources.ApplyResources(xrLabel45, "xrLabel45");
            xrLabel45.CanShrink = true;
            xrLabel45.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight14]") });
            xrLabel45.Name = "xrLabel45";
            xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel45.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel45.StyleName = "xrControlStyleNormal";
            xrLabel45.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel42
            //
            resources.ApplyResources(xrLabel42, "xrLabel42");
            xrLabel42.CanShrink = true;
            xrLabel42.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase12]") });
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel42.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel42.StyleName = "xrControlStyleNormal";
            xrLabel42.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel43
            //
            resources.ApplyResources(xrLabel43, "xrLabel43");
            xrLabel43.CanShrink = true;
            xrLabel43.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight13]") });
            xrLabel43.Name = "xrLabel43";
            xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel43.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel43.StyleName = "xrControlStyleNormal";
            xrLabel43.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel40
            //
            resources.ApplyResources(xrLabel40, "xrLabel40");
            xrLabel40.CanShrink = true;
            xrLabel40.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase11]") });
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel40.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel40.StyleName = "xrControlStyleNormal";
            xrLabel40.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel41
            //
            resources.ApplyResources(xrLabel41, "xrLabel41");
            xrLabel41.CanShrink = true;
            xrLabel41.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight12]") });
            xrLabel41.Name = "xrLabel41";
            xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel41.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel41.StyleName = "xrControlStyleNormal";
            xrLabel41.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel38
            //
            resources.ApplyResources(xrLabel38, "xrLabel38");
            xrLabel38.CanShrink = true;
            xrLabel38.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase10]") });
            xrLabel38.Name = "xrLabel38";
            xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel38.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel38.StyleName = "xrControlStyleNormal";
            xrLabel38.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel39
            //
            resources.ApplyResources(xrLabel39, "xrLabel39");
            xrLabel39.CanShrink = true;
            xrLabel39.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight11]") });
            xrLabel39.Name = "xrLabel39";
            xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel39.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel39.StyleName = "xrControlStyleNormal";
            xrLabel39.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel36
            //
            resources.ApplyResources(xrLabel36, "xrLabel36");
            xrLabel36.CanShrink = true;
            xrLabel36.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase09]") });
            xrLabel36.Name = "xrLabel36";
            xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel36.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel36.StyleName = "xrControlStyleNormal";
            xrLabel36.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel37
            //
            resources.ApplyResources(xrLabel37, "xrLabel37");
            xrLabel37.CanShrink = true;
            xrLabel37.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight10]") });
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel37.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel37.StyleName = "xrControlStyleNormal";
            xrLabel37.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel34
            //
            resources.ApplyResources(xrLabel34, "xrLabel34");
            xrLabel34.CanShrink = true;
            xrLabel34.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase08]") });
            xrLabel34.Name = "xrLabel34";
            xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel34.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel34.StyleName = "xrControlStyleNormal";
            xrLabel34.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel35
            //
            resources.ApplyResources(xrLabel35, "xrLabel35");
            xrLabel35.CanShrink = true;
            xrLabel35.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight09]") });
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel35.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel35.StyleName = "xrControlStyleNormal";
            xrLabel35.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabelExpandedStatusValue
            //
            resources.ApplyResources(xrLabelExpandedStatusValue, "xrLabelExpandedStatusValue");
            xrLabelExpandedStatusValue.CanShrink = true;
            xrLabelExpandedStatusValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Status]") });
            xrLabelExpandedStatusValue.Name = "xrLabelExpandedStatusValue";
            xrLabelExpandedStatusValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelExpandedStatusValue.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelExpandedStatusValue.StyleName = "xrControlStyleNormalLeft";
            xrLabelExpandedStatusValue.EvaluateBinding += xrLabelExpandedStatusValue_EvaluateBinding;
            //
            // xrLabelExpandedStatus
            //
            resources.ApplyResources(xrLabelExpandedStatus, "xrLabelExpandedStatus");
            xrLabelExpandedStatus.CanShrink = true;
            xrLabelExpandedStatus.Name = "xrLabelExpandedStatus";
            xrLabelExpandedStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelExpandedStatus.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelExpandedStatus.StyleName = "xrControlStyleNormal";
            xrLabelExpandedStatus.BeforePrint += HideIfNoStatusPresent;
            //
            // xrLabel21
            //
            resources.ApplyResources(xrLabel21, "xrLabel21");
            xrLabel21.CanShrink = true;
            xrLabel21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight08]") });
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel21.StyleName = "xrControlStyleNormal";
            xrLabel21.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel20
            //
            resources.ApplyResources(xrLabel20, "xrLabel20");
            xrLabel20.CanShrink = true;
            xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase07]") });
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel20.StyleName = "xrControlStyleNormal";
            xrLabel20.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel18
            //
            resources.ApplyResources(xrLabel18, "xrLabel18");
            xrLabel18.CanShrink = true;
            xrLabel18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight07]") });
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel18.StyleName = "xrControlStyleNormal";
            xrLabel18.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel17
            //
            resources.ApplyResources(xrLabel17, "xrLabel17");
            xrLabel17.CanShrink = true;
            xrLabel17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase06]") });
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel17.StyleName = "xrControlStyleNormal";
            xrLabel17.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel16
            //
            resources.ApplyResources(xrLabel16, "xrLabel16");
            xrLabel16.CanShrink = true;
            xrLabel16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight06]") });
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel16.StyleName = "xrControlStyleNormal";
            xrLabel16.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel15
            //
            resources.ApplyResources(xrLabel15, "xrLabel15");
            xrLabel15.CanShrink = true;
            xrLabel15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase05]") });
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel15.StyleName = "xrControlStyleNormal";
            xrLabel15.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel14
            //
            resources.ApplyResources(xrLabel14, "xrLabel14");
            xrLabel14.CanShrink = true;
            xrLabel14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight05]") });
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel14.StyleName = "xrControlStyleNormal";
            xrLabel14.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel13
            //
            resources.ApplyResources(xrLabel13, "xrLabel13");
            xrLabel13.CanShrink = true;
            xrLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase04]") });
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel13.StyleName = "xrControlStyleNormal";
            xrLabel13.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel12
            //
            resources.ApplyResources(xrLabel12, "xrLabel12");
            xrLabel12.CanShrink = true;
            xrLabel12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight04]") });
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel12.StyleName = "xrControlStyleNormal";
            xrLabel12.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel11
            //
            resources.ApplyResources(xrLabel11, "xrLabel11");
            xrLabel11.CanShrink = true;
            xrLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase03]") });
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel11.StyleName = "xrControlStyleNormal";
            xrLabel11.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel10
            //
            resources.ApplyResources(xrLabel10, "xrLabel10");
            xrLabel10.CanShrink = true;
            xrLabel10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight03]") });
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel10.StyleName = "xrControlStyleNormal";
            xrLabel10.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel9
            //
            resources.ApplyResources(xrLabel9, "xrLabel9");
            xrLabel9.CanShrink = true;
            xrLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase02]") });
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel9.StyleName = "xrControlStyleNormal";
            xrLabel9.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel8
            //
            resources.ApplyResources(xrLabel8, "xrLabel8");
            xrLabel8.CanShrink = true;
            xrLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight02]") });
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel8.StyleName = "xrControlStyleNormal";
            xrLabel8.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel7
            //
            resources.ApplyResources(xrLabel7, "xrLabel7");
            xrLabel7.CanShrink = true;
            xrLabel7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Wheelbase01]") });
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel7.StyleName = "xrControlStyleNormal";
            xrLabel7.EvaluateBinding += EvaluateLengthBinding;
            //
            // xrLabel6
            //
            resources.ApplyResources(xrLabel6, "xrLabel6");
            xrLabel6.CanShrink = true;
            xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AxleWeight01]") });
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel6.StyleName = "xrControlStyleNormal";
            xrLabel6.EvaluateBinding += EvaluateWeightBinding;
            //
            // xrLabel5
            //
            resources.ApplyResources(xrLabel5, "xrLabel5");
            xrLabel5.CanShrink = true;
            xrLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[StatusAsHex]") });
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel5.StyleName = "xrControlStyleNormal";
            //
            // xrLabel1
            //
            resources.ApplyResources(xrLabel1, "xrLabel1");
            xrLabel1.CanShrink = true;
            xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Speed]") });
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel1.StyleName = "xrControlStyleNormal";
            xrLabel1.EvaluateBinding += EvaluateSpeedBinding;
            //
            // xrLabel3
            //
            resources.ApplyResources(xrLabel3, "xrLabel3");
            xrLabel3.CanShrink = true;
            xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Class]") });
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel3.StyleName = "xrControlStyleNormal";
            //
            // xrLabel4
            //
            resources.ApplyResources(xrLabel4, "xrLabel4");
            xrLabel4.CanShrink = true;
            xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NumberOfAxles]") });
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel4.StyleName = "xrControlStyleNormal";
            //
            // xrLabel2
            //
            resources.ApplyResources(xrLabel2, "xrLabel2");
            xrLabel2.CanShrink = true;
            xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Lane]") });
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel2.StyleName = "xrControlStyleNormal";
            xrLabel2.EvaluateBinding += ProvideLaneAndDirection;
            //
            // xrLabelVehicleTimestamp
            //
            resources.ApplyResources(xrLabelVehicleTimestamp, "xrLabelVehicleTimestamp");
            xrLabelVehicleTimestamp.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TimeStamp]") });
            xrLabelVehicleTimestamp.Name = "xrLabelVehicleTimestamp";
            xrLabelVehicleTimestamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelVehicleTimestamp.StyleName = "xrControlStyleNormal";
            xrLabelVehicleTimestamp.StylePriority.UseBackColor = false;
            //
            // GroupHeader1
            //
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel52, xrLabel50, xrLabel46, xrLabel47, xrLabelArrivalTime, xrLabelLane, xrLabelNumberOfAxles, xrLabelClass, xrLabelSpeed, xrLabelStatus, xrLabelWeight1, xrLabel19, xrLabelWeight2, xrLabelSpacing2, xrLabelWeight3, xrLabelSpacing3, xrLabelWeight4, xrLabelSpacing4, xrLabelWeight5, xrLabelSpacing5, xrLabelWeight6, xrLabelSpacing6, xrLabelWeight7, xrLabelSpacing7, xrLabelWeight8, xrLabel22, xrLabel23, xrLabel24, xrLabel25, xrLabel26, xrLabel27, xrLabel28, xrLabel29, xrLabel30, xrLabel31, xrLabel32, xrLabel33 });
            resources.ApplyResources(GroupHeader1, "GroupHeader1");
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            //
            // xrLabel52
            //
            resources.ApplyResources(xrLabel52, "xrLabel52");
            xrLabel52.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ArrivalDate]"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "FormatString(\'{0:d}\',[ArrivalDate])") });
            xrLabel52.Name = "xrLabel52";
            xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel52.StyleName = "xrControlStyleHeadingLeft";
            //
            // xrLabel50
            //
            resources.ApplyResources(xrLabel50, "xrLabel50");
            xrLabel50.CanShrink = true;
            xrLabel50.Name = "xrLabel50";
            xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel50.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel50.StyleName = "xrControlStyleHeading";
            //
            // xrLabel46
            //
            resources.ApplyResources(xrLabel46, "xrLabel46");
            xrLabel46.CanShrink = true;
            xrLabel46.Name = "xrLabel46";
            xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel46.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel46.StyleName = "xrControlStyleHeading";
            //
            // xrLabel47
            //
            resources.ApplyResources(xrLabel47, "xrLabel47");
            xrLabel47.CanShrink = true;
            xrLabel47.Name = "xrLabel47";
            xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel47.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel47.StyleName = "xrControlStyleHeading";
            //
            // xrLabelArrivalTime
            //
            resources.ApplyResources(xrLabelArrivalTime, "xrLabelArrivalTime");
            xrLabelArrivalTime.Name = "xrLabelArrivalTime";
            xrLabelArrivalTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelArrivalTime.StyleName = "xrControlStyleHeading";
            //
            // xrLabelLane
            //
            resources.ApplyResources(xrLabelLane, "xrLabelLane");
            xrLabelLane.CanShrink = true;
            xrLabelLane.Name = "xrLabelLane";
            xrLabelLane.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelLane.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelLane.StyleName = "xrControlStyleHeading";
            //
            // xrLabelNumberOfAxles
            //
            resources.ApplyResources(xrLabelNumberOfAxles, "xrLabelNumberOfAxles");
            xrLabelNumberOfAxles.CanShrink = true;
            xrLabelNumberOfAxles.Name = "xrLabelNumberOfAxles";
            xrLabelNumberOfAxles.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelNumberOfAxles.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelNumberOfAxles.StyleName = "xrControlStyleHeading";
            //
            // xrLabelClass
            //
            resources.ApplyResources(xrLabelClass, "xrLabelClass");
            xrLabelClass.CanShrink = true;
            xrLabelClass.Name = "xrLabelClass";
            xrLabelClass.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelClass.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelClass.StyleName = "xrControlStyleHeading";
            //
            // xrLabelSpeed
            //
            resources.ApplyResources(xrLabelSpeed, "xrLabelSpeed");
            xrLabelSpeed.CanShrink = true;
            xrLabelSpeed.Name = "xrLabelSpeed";
            xrLabelSpeed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpeed.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelSpeed.StyleName = "xrControlStyleHeading";
            //
            // xrLabelStatus
            //
            resources.ApplyResources(xrLabelStatus, "xrLabelStatus");
            xrLabelStatus.CanShrink = true;
            xrLabelStatus.Name = "xrLabelStatus";
            xrLabelStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelStatus.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelStatus.StyleName = "xrControlStyleHeading";
            //
            // xrLabelWeight1
            //
            resources.ApplyResources(xrLabelWeight1, "xrLabelWeight1");
            xrLabelWeight1.CanShrink = true;
            xrLabelWeight1.Name = "xrLabelWeight1";
            xrLabelWeight1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelWeight1.StyleName = "xrControlStyleHeading";
            //
            // xrLabel19
            //
            resources.ApplyResources(xrLabel19, "xrLabel19");
            xrLabel19.CanShrink = true;
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel19.StyleName = "xrControlStyleHeading";
            //
            // xrLabelWeight2
            //
            resources.ApplyResources(xrLabelWeight2, "xrLabelWeight2");
            xrLabelWeight2.CanShrink = true;
            xrLabelWeight2.Name = "xrLabelWeight2";
            xrLabelWeight2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelWeight2.StyleName = "xrControlStyleHeading";
            //
            // xrLabelSpacing2
            //
            resources.ApplyResources(xrLabelSpacing2, "xrLabelSpacing2");
            xrLabelSpacing2.CanShrink = true;
            xrLabelSpacing2.Name = "xrLabelSpacing2";
            xrLabelSpacing2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpacing2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelSpacing2.StyleName = "xrControlStyleHeading";
            //
            // xrLabelWeight3
            //
            resources.ApplyResources(xrLabelWeight3, "xrLabelWeight3");
            xrLabelWeight3.CanShrink = true;
            xrLabelWeight3.Name = "xrLabelWeight3";
            xrLabelWeight3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelWeight3.StyleName = "xrControlStyleHeading";
            //
            // xrLabelSpacing3
            //
            resources.ApplyResources(xrLabelSpacing3, "xrLabelSpacing3");
            xrLabelSpacing3.CanShrink = true;
            xrLabelSpacing3.Name = "xrLabelSpacing3";
            xrLabelSpacing3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpacing3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelSpacing3.StyleName = "xrControlStyleHeading";
            //
            // xrLabelWeight4
            //
            resources.ApplyResources(xrLabelWeight4, "xrLabelWeight4");
            xrLabelWeight4.CanShrink = true;
            xrLabelWeight4.Name = "xrLabelWeight4";
            xrLabelWeight4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelWeight4.StyleName = "xrControlStyleHeading";
            //
            // xrLabelSpacing4
            //
            resources.ApplyResources(xrLabelSpacing4, "xrLabelSpacing4");
            xrLabelSpacing4.CanShrink = true;
            xrLabelSpacing4.Name = "xrLabelSpacing4";
            xrLabelSpacing4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpacing4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelSpacing4.StyleName = "xrControlStyleHeading";
            //
            // xrLabelWeight5
            //
            resources.ApplyResources(xrLabelWeight5, "xrLabelWeight5");
            xrLabelWeight5.CanShrink = true;
            xrLabelWeight5.Name = "xrLabelWeight5";
            xrLabelWeight5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelWeight5.StyleName = "xrControlStyleHeading";
            //
            // xrLabelSpacing5
            //
            resources.ApplyResources(xrLabelSpacing5, "xrLabelSpacing5");
            xrLabelSpacing5.CanShrink = true;
            xrLabelSpacing5.Name = "xrLabelSpacing5";
            xrLabelSpacing5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpacing5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelSpacing5.StyleName = "xrControlStyleHeading";
            //
            // xrLabelWeight6
            //
            resources.ApplyResources(xrLabelWeight6, "xrLabelWeight6");
            xrLabelWeight6.CanShrink = true;
            xrLabelWeight6.Name = "xrLabelWeight6";
            xrLabelWeight6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelWeight6.StyleName = "xrControlStyleHeading";
            //
            // xrLabelSpacing6
            //
            resources.ApplyResources(xrLabelSpacing6, "xrLabelSpacing6");
            xrLabelSpacing6.CanShrink = true;
            xrLabelSpacing6.Name = "xrLabelSpacing6";
            xrLabelSpacing6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpacing6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelSpacing6.StyleName = "xrControlStyleHeading";
            //
            // xrLabelWeight7
            //
            resources.ApplyResources(xrLabelWeight7, "xrLabelWeight7");
            xrLabelWeight7.CanShrink = true;
            xrLabelWeight7.Name = "xrLabelWeight7";
            xrLabelWeight7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelWeight7.StyleName = "xrControlStyleHeading";
            //
            // xrLabelSpacing7
            //
            resources.ApplyResources(xrLabelSpacing7, "xrLabelSpacing7");
            xrLabelSpacing7.CanShrink = true;
            xrLabelSpacing7.Name = "xrLabelSpacing7";
            xrLabelSpacing7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelSpacing7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelSpacing7.StyleName = "xrControlStyleHeading";
            //
            // xrLabelWeight8
            //
            resources.ApplyResources(xrLabelWeight8, "xrLabelWeight8");
            xrLabelWeight8.CanShrink = true;
            xrLabelWeight8.Name = "xrLabelWeight8";
            xrLabelWeight8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelWeight8.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabelWeight8.StyleName = "xrControlStyleHeading";
            //
            // xrLabel22
            //
            resources.ApplyResources(xrLabel22, "xrLabel22");
            xrLabel22.CanShrink = true;
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel22.StyleName = "xrControlStyleHeading";
            //
            // xrLabel23
            //
            resources.ApplyResources(xrLabel23, "xrLabel23");
            xrLabel23.CanShrink = true;
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel23.StyleName = "xrControlStyleHeading";
            //
            // xrLabel24
            //
            resources.ApplyResources(xrLabel24, "xrLabel24");
            xrLabel24.CanShrink = true;
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel24.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel24.StyleName = "xrControlStyleHeading";
            //
            // xrLabel25
            //
            resources.ApplyResources(xrLabel25, "xrLabel25");
            xrLabel25.CanShrink = true;
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel25.StyleName = "xrControlStyleHeading";
            //
            // xrLabel26
            //
            resources.ApplyResources(xrLabel26, "xrLabel26");
            xrLabel26.CanShrink = true;
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel26.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel26.StyleName = "xrControlStyleHeading";
            //
            // xrLabel27
            //
            resources.ApplyResources(xrLabel27, "xrLabel27");
            xrLabel27.CanShrink = true;
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel27.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel27.StyleName = "xrControlStyleHeading";
            //
            // xrLabel28
            //
            resources.ApplyResources(xrLabel28, "xrLabel28");
            xrLabel28.CanShrink = true;
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel28.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel28.StyleName = "xrControlStyleHeading";
            //
            // xrLabel29
            //
            resources.ApplyResources(xrLabel29, "xrLabel29");
            xrLabel29.CanShrink = true;
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel29.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel29.StyleName = "xrControlStyleHeading";
            //
            // xrLabel30
            //
            resources.ApplyResources(xrLabel30, "xrLabel30");
            xrLabel30.CanShrink = true;
            xrLabel30.Name = "xrLabel30";
            xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel30.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel30.StyleName = "xrControlStyleHeading";
            //
            // xrLabel31
            //
            resources.ApplyResources(xrLabel31, "xrLabel31");
            xrLabel31.CanShrink = true;
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel31.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel31.StyleName = "xrControlStyleHeading";
            //
            // xrLabel32
            //
            resources.ApplyResources(xrLabel32, "xrLabel32");
            xrLabel32.CanShrink = true;
            xrLabel32.Name = "xrLabel32";
            xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel32.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel32.StyleName = "xrControlStyleHeading";
            //
            // xrLabel33
            //
            resources.ApplyResources(xrLabel33, "xrLabel33");
            xrLabel33.CanShrink = true;
            xrLabel33.Name = "xrLabel33";
            xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel33.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel33.StyleName = "xrControlStyleHeading";
            //
            // CommonHeader
            //
            resources.ApplyResources(CommonHeader, "CommonHeader");
            CommonHeader.Name = "CommonHeader";
            CommonHeader.ReportSource = new CommonHeader();
            CommonHeader.BeforePrint += CommonHeader_BeforePrint;
            //
            // ShowExpandedStatus
            //
            resources.ApplyResources(ShowExpandedStatus, "ShowExpandedStatus");
            ShowExpandedStatus.Name = "ShowExpandedStatus";
            ShowExpandedStatus.Type = typeof(bool);
            ShowExpandedStatus.ValueInfo = "False";
            ShowExpandedStatus.Visible = false;
            //
            // FooterDetail
            //
            resources.ApplyResources(FooterDetail, "FooterDetail");
            FooterDetail.Name = "FooterDetail";
            FooterDetail.Visible = false;
            //
            // xrLabelFooterDetail
            //
            resources.ApplyResources(xrLabelFooterDetail, "xrLabelFooterDetail");
            xrLabelFooterDetail.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?FooterDetail") });
            xrLabelFooterDetail.Multiline = true;
            xrLabelFooterDetail.Name = "xrLabelFooterDetail";
            xrLabelFooterDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelFooterDetail.StyleName = "xrControlStyleNormalCentered";
            //
            // WideFormatIndividualVehicleReport
            //
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, PageFooter, ReportHeader, DetailReport });
            DataSource = bindingSource1;
            resources.ApplyResources(this, "$this");
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { ReportDataFrom, ReportDataTo, SiteName, UserField1, UserField2, ShowExpandedStatus, FooterDetail });
            ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            ReportPrintOptions.PrintOnEmptyDataSource = false;
            Version = "24.2";
            Controls.SetChildIndex(DetailReport, 0);
            Controls.SetChildIndex(ReportHeader, 0);
            Controls.SetChildIndex(PageFooter, 0);
            Controls.SetChildIndex(BottomMargin, 0);
            Controls.SetChildIndex(TopMargin, 0);
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion

        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource bindingSource1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelVehicleTimestamp;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRSubreport CommonHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabelExpandedStatusValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabelExpandedStatus;
        private DevExpress.XtraReports.Parameters.Parameter ShowExpandedStatus;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelArrivalTime;
        private DevExpress.XtraReports.UI.XRLabel xrLabelLane;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNumberOfAxles;
        private DevExpress.XtraReports.UI.XRLabel xrLabelClass;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpeed;
        private DevExpress.XtraReports.UI.XRLabel xrLabelStatus;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpacing2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpacing3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight4;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpacing4;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight5;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpacing5;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight6;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpacing6;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight7;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSpacing7;
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeight8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.Parameters.Parameter FooterDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFooterDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
    }
}
