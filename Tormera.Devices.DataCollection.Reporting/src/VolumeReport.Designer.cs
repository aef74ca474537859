namespace Tormera.Devices.DataCollection.Reporting
{
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;

    public partial class VolumeReport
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tormera.Devices.DataCollection.Reporting.VolumeReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary14 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary17 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary18 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary19 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary20 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary21 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary22 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary23 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary24 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary25 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary26 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary27 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary28 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView2 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView3 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView4 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView5 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView6 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView7 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView8 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView9 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView10 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView11 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView12 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView13 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView14 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series15 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView15 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView16 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            this.bindingSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrVolume = new DevExpress.XtraReports.UI.XRLabel();
            this.Column2Visible = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrVolume05 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column5Visible = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrVolume04 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column4Visible = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrVolume03 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column3Visible = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrVolume02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolume01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrVolumeHeadingTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeHeading05 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column05Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeading04 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column04Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeading03 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column03Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeading02 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column02Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeading01 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column01Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.VisibleIfFifteenMinuteInterval = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeDailyTotal06 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeDailyTotal05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeDailyTotal04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeDailyTotal03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeDailyTotal02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeDailyTotal01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabelFooterDetail = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterDetail = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaximumInterval01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaximumInterval02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaximumInterval03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaximumInterval04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaximumInterval05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaximumInterval = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageInterval01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageInterval02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageInterval03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageInterval04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageInterval05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageInterval = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotal01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotal02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotal03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotal04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotal05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeSummaryChart = new DevExpress.XtraReports.UI.XRChart();
            this.Column06Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column07Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column08Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column09Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column10Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column11Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column12Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column13Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column14Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column15Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.ActiveColumnCount = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column1Visible = new DevExpress.XtraReports.UI.FormattingRule();
            this.CommonHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.PeakHourFactorVisible = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrVolumeSummaryChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            resources.ApplyResources(this.TopMargin, "TopMargin");
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            // 
            // PageFooter
            // 
            resources.ApplyResources(this.PageFooter, "PageFooter");
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CommonHeader,
            this.xrVolumeSummaryChart});
            resources.ApplyResources(this.ReportHeader, "ReportHeader");
            this.ReportHeader.Controls.SetChildIndex(this.HeaderLogoPictureBox, 0);
            this.ReportHeader.Controls.SetChildIndex(this.xrVolumeSummaryChart, 0);
            this.ReportHeader.Controls.SetChildIndex(this.CommonHeader, 0);
            // 
            // HeaderLogoPictureBox
            // 
            resources.ApplyResources(this.HeaderLogoPictureBox, "HeaderLogoPictureBox");
            // 
            // ReportDataFrom
            // 
            resources.ApplyResources(this.ReportDataFrom, "ReportDataFrom");
            this.ReportDataFrom.ValueInfo = "04/14/2013 12:18:17";
            // 
            // ReportDataTo
            // 
            resources.ApplyResources(this.ReportDataTo, "ReportDataTo");
            this.ReportDataTo.ValueInfo = "04/14/2013 12:18:17";
            // 
            // SiteName
            // 
            resources.ApplyResources(this.SiteName, "SiteName");
            // 
            // UserField01
            // 
            resources.ApplyResources(this.UserField1, "UserField1");
            // 
            // UserField02
            // 
            resources.ApplyResources(this.UserField2, "UserField2");
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(global::DataCollection.Reporting.Abstractions.ReportableBinnedData);
            this.bindingSource1.Name = "bindingSource1";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.GroupHeader1,
            this.GroupFooter1,
            this.ReportFooter});
            this.DetailReport.DataMember = "DataRows";
            this.DetailReport.DataSource = this.bindingSource1;
            resources.ApplyResources(this.DetailReport, "DetailReport");
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrVolume,
            this.xrVolume05,
            this.xrVolume04,
            this.xrVolume03,
            this.xrVolume02,
            this.xrVolume01,
            this.xrLabel2});
            resources.ApplyResources(this.Detail1, "Detail1");
            this.Detail1.Name = "Detail1";
            this.Detail1.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("SectionSort", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("RowSort", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // 
            // xrVolume
            // 
            this.xrVolume.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal", "{0:0}")});
            resources.ApplyResources(this.xrVolume, "xrVolume");
            this.xrVolume.FormattingRules.Add(this.Column2Visible);
            this.xrVolume.Name = "xrVolume";
            this.xrVolume.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolume.StyleName = "xrControlStyleNormal";
            // 
            // Column2Visible
            // 
            this.Column2Visible.Condition = "[Parameters.ActiveColumnCount] < 2";
            this.Column2Visible.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Column2Visible.Name = "Column2Visible";
            // 
            // xrVolume05
            // 
            this.xrVolume05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05", "{0:0}")});
            resources.ApplyResources(this.xrVolume05, "xrVolume05");
            this.xrVolume05.FormattingRules.Add(this.Column5Visible);
            this.xrVolume05.Name = "xrVolume05";
            this.xrVolume05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolume05.StyleName = "xrControlStyleNormal";
            // 
            // Column5Visible
            // 
            this.Column5Visible.Condition = "[Parameters.ActiveColumnCount] < 5";
            this.Column5Visible.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Column5Visible.Name = "Column5Visible";
            // 
            // xrVolume04
            // 
            this.xrVolume04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04", "{0:0}")});
            resources.ApplyResources(this.xrVolume04, "xrVolume04");
            this.xrVolume04.FormattingRules.Add(this.Column4Visible);
            this.xrVolume04.Name = "xrVolume04";
            this.xrVolume04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolume04.StyleName = "xrControlStyleNormal";
            // 
            // Column4Visible
            // 
            this.Column4Visible.Condition = "[Parameters.ActiveColumnCount] < 4";
            this.Column4Visible.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Column4Visible.Name = "Column4Visible";
            // 
            // xrVolume03
            // 
            this.xrVolume03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03", "{0:0}")});
            resources.ApplyResources(this.xrVolume03, "xrVolume03");
            this.xrVolume03.FormattingRules.Add(this.Column3Visible);
            this.xrVolume03.Name = "xrVolume03";
            this.xrVolume03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolume03.StyleName = "xrControlStyleNormal";
            // 
            // Column3Visible
            // 
            this.Column3Visible.Condition = "[Parameters.ActiveColumnCount] < 3";
            this.Column3Visible.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Column3Visible.Name = "Column3Visible";
            // 
            // xrVolume02
            // 
            this.xrVolume02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02", "{0:0}")});
            resources.ApplyResources(this.xrVolume02, "xrVolume02");
            this.xrVolume02.FormattingRules.Add(this.Column2Visible);
            this.xrVolume02.Name = "xrVolume02";
            this.xrVolume02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolume02.StyleName = "xrControlStyleNormal";
            // 
            // xrVolume01
            // 
            this.xrVolume01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01", "{0:0}")});
            resources.ApplyResources(this.xrVolume01, "xrVolume01");
            this.xrVolume01.Name = "xrVolume01";
            this.xrVolume01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolume01.StyleName = "xrControlStyleNormal";
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.IntervalLabel")});
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.StyleName = "xrControlStyleNormalLeft";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrVolumeHeadingTotal,
            this.xrVolumeHeading05,
            this.xrVolumeHeading04,
            this.xrVolumeHeading03,
            this.xrVolumeHeading02,
            this.xrVolumeHeading01,
            this.xrLabel25,
            this.xrLabel1});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("StartDay", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            resources.ApplyResources(this.GroupHeader1, "GroupHeader1");
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrVolumeHeadingTotal
            // 
            resources.ApplyResources(this.xrVolumeHeadingTotal, "xrVolumeHeadingTotal");
            this.xrVolumeHeadingTotal.FormattingRules.Add(this.Column2Visible);
            this.xrVolumeHeadingTotal.Name = "xrVolumeHeadingTotal";
            this.xrVolumeHeadingTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingTotal.StyleName = "xrControlStyleHeading";
            // 
            // xrVolumeHeading05
            // 
            this.xrVolumeHeading05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column05Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeading05, "xrVolumeHeading05");
            this.xrVolumeHeading05.FormattingRules.Add(this.Column5Visible);
            this.xrVolumeHeading05.Name = "xrVolumeHeading05";
            this.xrVolumeHeading05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeading05.StyleName = "xrControlStyleHeading";
            // 
            // Column05Label
            // 
            resources.ApplyResources(this.Column05Label, "Column05Label");
            this.Column05Label.Name = "Column05Label";
            this.Column05Label.ValueInfo = "Column 5";
            this.Column05Label.Visible = false;
            // 
            // xrVolumeHeading04
            // 
            this.xrVolumeHeading04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column04Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeading04, "xrVolumeHeading04");
            this.xrVolumeHeading04.FormattingRules.Add(this.Column4Visible);
            this.xrVolumeHeading04.Name = "xrVolumeHeading04";
            this.xrVolumeHeading04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeading04.StyleName = "xrControlStyleHeading";
            // 
            // Column04Label
            // 
            resources.ApplyResources(this.Column04Label, "Column04Label");
            this.Column04Label.Name = "Column04Label";
            this.Column04Label.ValueInfo = "Column 4";
            this.Column04Label.Visible = false;
            // 
            // xrVolumeHeading03
            // 
            this.xrVolumeHeading03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column03Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeading03, "xrVolumeHeading03");
            this.xrVolumeHeading03.FormattingRules.Add(this.Column3Visible);
            this.xrVolumeHeading03.Name = "xrVolumeHeading03";
            this.xrVolumeHeading03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeading03.StyleName = "xrControlStyleHeading";
            // 
            // Column03Label
            // 
            resources.ApplyResources(this.Column03Label, "Column03Label");
            this.Column03Label.Name = "Column03Label";
            this.Column03Label.ValueInfo = "Column 3";
            this.Column03Label.Visible = false;
            // 
            // xrVolumeHeading02
            // 
            this.xrVolumeHeading02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column02Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeading02, "xrVolumeHeading02");
            this.xrVolumeHeading02.FormattingRules.Add(this.Column2Visible);
            this.xrVolumeHeading02.Name = "xrVolumeHeading02";
            this.xrVolumeHeading02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeading02.StyleName = "xrControlStyleHeading";
            // 
            // Column02Label
            // 
            resources.ApplyResources(this.Column02Label, "Column02Label");
            this.Column02Label.Name = "Column02Label";
            this.Column02Label.ValueInfo = "Column 2";
            this.Column02Label.Visible = false;
            // 
            // xrVolumeHeading01
            // 
            this.xrVolumeHeading01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column01Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeading01, "xrVolumeHeading01");
            this.xrVolumeHeading01.Name = "xrVolumeHeading01";
            this.xrVolumeHeading01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeading01.StyleName = "xrControlStyleHeading";
            // 
            // Column01Label
            // 
            resources.ApplyResources(this.Column01Label, "Column01Label");
            this.Column01Label.Name = "Column01Label";
            this.Column01Label.ValueInfo = "Column 1";
            this.Column01Label.Visible = false;
            // 
            // xrLabel25
            // 
            this.xrLabel25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.StartDay", "{0:dddd, MMMM dd, yyyy}"),
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "DataRows.StartDay", "{0:dddd, MMMM d, yyyy}")});
            resources.ApplyResources(this.xrLabel25, "xrLabel25");
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrLabel1
            // 
            resources.ApplyResources(this.xrLabel1, "xrLabel1");
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.StyleName = "xrControlStyleHeadingLeft";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel42,
            this.xrLabel43,
            this.xrLabel44,
            this.xrLabel45,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel23,
            this.xrLabel22,
            this.xrVolumeDailyTotal06,
            this.xrVolumeDailyTotal05,
            this.xrVolumeDailyTotal04,
            this.xrVolumeDailyTotal03,
            this.xrVolumeDailyTotal02,
            this.xrVolumeDailyTotal01,
            this.xrLabel8});
            resources.ApplyResources(this.GroupFooter1, "GroupFooter1");
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabel42
            // 
            resources.ApplyResources(this.xrLabel42, "xrLabel42");
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrLabel43
            // 
            resources.ApplyResources(this.xrLabel43, "xrLabel43");
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel43.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrLabel44
            // 
            this.xrLabel44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Started")});
            resources.ApplyResources(this.xrLabel44, "xrLabel44");
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel44.StyleName = "xrControlStyleHeadingLeft";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            resources.ApplyResources(xrSummary1, "xrSummary1");
            this.xrLabel44.Summary = xrSummary1;
            this.xrLabel44.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.ReturnAmPeak);
            this.xrLabel44.SummaryRowChanged += new System.EventHandler(this.UpdateAmPeak);
            this.xrLabel44.SummaryReset += new System.EventHandler(this.ResetAmPeak);
            // 
            // xrLabel45
            // 
            this.xrLabel45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Started")});
            resources.ApplyResources(this.xrLabel45, "xrLabel45");
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.StyleName = "xrControlStyleHeadingLeft";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            resources.ApplyResources(xrSummary2, "xrSummary2");
            this.xrLabel45.Summary = xrSummary2;
            this.xrLabel45.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.ReturnPmPeak);
            this.xrLabel45.SummaryRowChanged += new System.EventHandler(this.UpdatePmPeak);
            this.xrLabel45.SummaryReset += new System.EventHandler(this.ResetPmPeak);
            // 
            // xrLabel11
            // 
            this.xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            resources.ApplyResources(this.xrLabel11, "xrLabel11");
            this.xrLabel11.FormattingRules.Add(this.VisibleIfFifteenMinuteInterval);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.StyleName = "xrControlStyleHeadingLeft";
            xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            resources.ApplyResources(xrSummary3, "xrSummary3");
            this.xrLabel11.Summary = xrSummary3;
            this.xrLabel11.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.GetAmPeakHourFactorResult);
            this.xrLabel11.SummaryRowChanged += new System.EventHandler(this.UpdatePeakHourFactor);
            this.xrLabel11.SummaryReset += new System.EventHandler(this.ResetPeakHourFactor);
            // 
            // VisibleIfFifteenMinuteInterval
            // 
            this.VisibleIfFifteenMinuteInterval.Condition = "[Parameters.PeakHourFactorVisible]  == True";
            this.VisibleIfFifteenMinuteInterval.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.VisibleIfFifteenMinuteInterval.Name = "VisibleIfFifteenMinuteInterval";
            // 
            // xrLabel10
            // 
            resources.ApplyResources(this.xrLabel10, "xrLabel10");
            this.xrLabel10.FormattingRules.Add(this.VisibleIfFifteenMinuteInterval);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrLabel23
            // 
            this.xrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            resources.ApplyResources(this.xrLabel23, "xrLabel23");
            this.xrLabel23.FormattingRules.Add(this.VisibleIfFifteenMinuteInterval);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.StyleName = "xrControlStyleHeadingLeft";
            xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            resources.ApplyResources(xrSummary4, "xrSummary4");
            this.xrLabel23.Summary = xrSummary4;
            this.xrLabel23.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.GetPmPeakHourFactorResult);
            // 
            // xrLabel22
            // 
            resources.ApplyResources(this.xrLabel22, "xrLabel22");
            this.xrLabel22.FormattingRules.Add(this.VisibleIfFifteenMinuteInterval);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrVolumeDailyTotal06
            // 
            this.xrVolumeDailyTotal06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            resources.ApplyResources(this.xrVolumeDailyTotal06, "xrVolumeDailyTotal06");
            this.xrVolumeDailyTotal06.FormattingRules.Add(this.Column2Visible);
            this.xrVolumeDailyTotal06.Name = "xrVolumeDailyTotal06";
            this.xrVolumeDailyTotal06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeDailyTotal06.StyleName = "xrControlStyleHeading";
            xrSummary5.IgnoreNullValues = true;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            resources.ApplyResources(xrSummary5, "xrSummary5");
            this.xrVolumeDailyTotal06.Summary = xrSummary5;
            // 
            // xrVolumeDailyTotal05
            // 
            this.xrVolumeDailyTotal05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05")});
            resources.ApplyResources(this.xrVolumeDailyTotal05, "xrVolumeDailyTotal05");
            this.xrVolumeDailyTotal05.FormattingRules.Add(this.Column5Visible);
            this.xrVolumeDailyTotal05.Name = "xrVolumeDailyTotal05";
            this.xrVolumeDailyTotal05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeDailyTotal05.StyleName = "xrControlStyleHeading";
            xrSummary6.IgnoreNullValues = true;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            resources.ApplyResources(xrSummary6, "xrSummary6");
            this.xrVolumeDailyTotal05.Summary = xrSummary6;
            // 
            // xrVolumeDailyTotal04
            // 
            this.xrVolumeDailyTotal04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04")});
            resources.ApplyResources(this.xrVolumeDailyTotal04, "xrVolumeDailyTotal04");
            this.xrVolumeDailyTotal04.FormattingRules.Add(this.Column4Visible);
            this.xrVolumeDailyTotal04.Name = "xrVolumeDailyTotal04";
            this.xrVolumeDailyTotal04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeDailyTotal04.StyleName = "xrControlStyleHeading";
            xrSummary7.IgnoreNullValues = true;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            resources.ApplyResources(xrSummary7, "xrSummary7");
            this.xrVolumeDailyTotal04.Summary = xrSummary7;
            // 
            // xrVolumeDailyTotal03
            // 
            this.xrVolumeDailyTotal03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03")});
            resources.ApplyResources(this.xrVolumeDailyTotal03, "xrVolumeDailyTotal03");
            this.xrVolumeDailyTotal03.FormattingRules.Add(this.Column3Visible);
            this.xrVolumeDailyTotal03.Name = "xrVolumeDailyTotal03";
            this.xrVolumeDailyTotal03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeDailyTotal03.StyleName = "xrControlStyleHeading";
            xrSummary8.IgnoreNullValues = true;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            resources.ApplyResources(xrSummary8, "xrSummary8");
            this.xrVolumeDailyTotal03.Summary = xrSummary8;
            // 
            // xrVolumeDailyTotal02
            // 
            this.xrVolumeDailyTotal02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02")});
            resources.ApplyResources(this.xrVolumeDailyTotal02, "xrVolumeDailyTotal02");
            this.xrVolumeDailyTotal02.FormattingRules.Add(this.Column2Visible);
            this.xrVolumeDailyTotal02.Name = "xrVolumeDailyTotal02";
            this.xrVolumeDailyTotal02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeDailyTotal02.StyleName = "xrControlStyleHeading";
            xrSummary9.IgnoreNullValues = true;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            resources.ApplyResources(xrSummary9, "xrSummary9");
            this.xrVolumeDailyTotal02.Summary = xrSummary9;
            // 
            // xrVolumeDailyTotal01
            // 
            this.xrVolumeDailyTotal01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01")});
            resources.ApplyResources(this.xrVolumeDailyTotal01, "xrVolumeDailyTotal01");
            this.xrVolumeDailyTotal01.Name = "xrVolumeDailyTotal01";
            this.xrVolumeDailyTotal01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeDailyTotal01.StyleName = "xrControlStyleHeading";
            xrSummary10.IgnoreNullValues = true;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            resources.ApplyResources(xrSummary10, "xrSummary10");
            this.xrVolumeDailyTotal01.Summary = xrSummary10;
            // 
            // xrLabel8
            // 
            resources.ApplyResources(this.xrLabel8, "xrLabel8");
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.StyleName = "xrControlStyleHeadingLeft";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelFooterDetail,
            this.xrLabel46,
            this.xrMaximumInterval01,
            this.xrMaximumInterval02,
            this.xrMaximumInterval03,
            this.xrMaximumInterval04,
            this.xrMaximumInterval05,
            this.xrMaximumInterval,
            this.xrLabel29,
            this.xrAverageInterval01,
            this.xrAverageInterval02,
            this.xrAverageInterval03,
            this.xrAverageInterval04,
            this.xrAverageInterval05,
            this.xrAverageInterval,
            this.xrLabel18,
            this.xrGrandTotal01,
            this.xrGrandTotal02,
            this.xrGrandTotal03,
            this.xrGrandTotal04,
            this.xrGrandTotal05,
            this.xrGrandTotal});
            resources.ApplyResources(this.ReportFooter, "ReportFooter");
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabelFooterDetail
            // 
            this.xrLabelFooterDetail.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.FooterDetail, "Text", "")});
            resources.ApplyResources(this.xrLabelFooterDetail, "xrLabelFooterDetail");
            this.xrLabelFooterDetail.Multiline = true;
            this.xrLabelFooterDetail.Name = "xrLabelFooterDetail";
            this.xrLabelFooterDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelFooterDetail.StyleName = "xrControlStyleNormalCentered";
            // 
            // FooterDetail
            // 
            resources.ApplyResources(this.FooterDetail, "FooterDetail");
            this.FooterDetail.Name = "FooterDetail";
            this.FooterDetail.Visible = false;
            // 
            // xrLabel46
            // 
            resources.ApplyResources(this.xrLabel46, "xrLabel46");
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel46.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrMaximumInterval01
            // 
            this.xrMaximumInterval01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01")});
            resources.ApplyResources(this.xrMaximumInterval01, "xrMaximumInterval01");
            this.xrMaximumInterval01.Name = "xrMaximumInterval01";
            this.xrMaximumInterval01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaximumInterval01.StyleName = "xrControlStyleHeading";
            xrSummary11.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary11.IgnoreNullValues = true;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary11, "xrSummary11");
            this.xrMaximumInterval01.Summary = xrSummary11;
            // 
            // xrMaximumInterval02
            // 
            this.xrMaximumInterval02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02")});
            resources.ApplyResources(this.xrMaximumInterval02, "xrMaximumInterval02");
            this.xrMaximumInterval02.FormattingRules.Add(this.Column2Visible);
            this.xrMaximumInterval02.Name = "xrMaximumInterval02";
            this.xrMaximumInterval02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaximumInterval02.StyleName = "xrControlStyleHeading";
            xrSummary12.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary12.IgnoreNullValues = true;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary12, "xrSummary12");
            this.xrMaximumInterval02.Summary = xrSummary12;
            // 
            // xrMaximumInterval03
            // 
            this.xrMaximumInterval03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03")});
            resources.ApplyResources(this.xrMaximumInterval03, "xrMaximumInterval03");
            this.xrMaximumInterval03.FormattingRules.Add(this.Column3Visible);
            this.xrMaximumInterval03.Name = "xrMaximumInterval03";
            this.xrMaximumInterval03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaximumInterval03.StyleName = "xrControlStyleHeading";
            xrSummary13.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary13.IgnoreNullValues = true;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary13, "xrSummary13");
            this.xrMaximumInterval03.Summary = xrSummary13;
            // 
            // xrMaximumInterval04
            // 
            this.xrMaximumInterval04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04")});
            resources.ApplyResources(this.xrMaximumInterval04, "xrMaximumInterval04");
            this.xrMaximumInterval04.FormattingRules.Add(this.Column4Visible);
            this.xrMaximumInterval04.Name = "xrMaximumInterval04";
            this.xrMaximumInterval04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaximumInterval04.StyleName = "xrControlStyleHeading";
            xrSummary14.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary14.IgnoreNullValues = true;
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary14, "xrSummary14");
            this.xrMaximumInterval04.Summary = xrSummary14;
            // 
            // xrMaximumInterval05
            // 
            this.xrMaximumInterval05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05")});
            resources.ApplyResources(this.xrMaximumInterval05, "xrMaximumInterval05");
            this.xrMaximumInterval05.FormattingRules.Add(this.Column5Visible);
            this.xrMaximumInterval05.Name = "xrMaximumInterval05";
            this.xrMaximumInterval05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaximumInterval05.StyleName = "xrControlStyleHeading";
            xrSummary15.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary15.IgnoreNullValues = true;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary15, "xrSummary15");
            this.xrMaximumInterval05.Summary = xrSummary15;
            // 
            // xrMaximumInterval
            // 
            this.xrMaximumInterval.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            resources.ApplyResources(this.xrMaximumInterval, "xrMaximumInterval");
            this.xrMaximumInterval.FormattingRules.Add(this.Column2Visible);
            this.xrMaximumInterval.Name = "xrMaximumInterval";
            this.xrMaximumInterval.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaximumInterval.StyleName = "xrControlStyleHeading";
            xrSummary16.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary16.IgnoreNullValues = true;
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary16, "xrSummary16");
            this.xrMaximumInterval.Summary = xrSummary16;
            // 
            // xrLabel29
            // 
            resources.ApplyResources(this.xrLabel29, "xrLabel29");
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrAverageInterval01
            // 
            this.xrAverageInterval01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01")});
            resources.ApplyResources(this.xrAverageInterval01, "xrAverageInterval01");
            this.xrAverageInterval01.Name = "xrAverageInterval01";
            this.xrAverageInterval01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageInterval01.StyleName = "xrControlStyleHeading";
            xrSummary17.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary17.IgnoreNullValues = true;
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary17, "xrSummary17");
            this.xrAverageInterval01.Summary = xrSummary17;
            // 
            // xrAverageInterval02
            // 
            this.xrAverageInterval02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02")});
            resources.ApplyResources(this.xrAverageInterval02, "xrAverageInterval02");
            this.xrAverageInterval02.FormattingRules.Add(this.Column2Visible);
            this.xrAverageInterval02.Name = "xrAverageInterval02";
            this.xrAverageInterval02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageInterval02.StyleName = "xrControlStyleHeading";
            xrSummary18.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary18.IgnoreNullValues = true;
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary18, "xrSummary18");
            this.xrAverageInterval02.Summary = xrSummary18;
            // 
            // xrAverageInterval03
            // 
            this.xrAverageInterval03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03")});
            resources.ApplyResources(this.xrAverageInterval03, "xrAverageInterval03");
            this.xrAverageInterval03.FormattingRules.Add(this.Column3Visible);
            this.xrAverageInterval03.Name = "xrAverageInterval03";
            this.xrAverageInterval03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageInterval03.StyleName = "xrControlStyleHeading";
            xrSummary19.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary19.IgnoreNullValues = true;
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary19, "xrSummary19");
            this.xrAverageInterval03.Summary = xrSummary19;
            // 
            // xrAverageInterval04
            // 
            this.xrAverageInterval04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04")});
            resources.ApplyResources(this.xrAverageInterval04, "xrAverageInterval04");
            this.xrAverageInterval04.FormattingRules.Add(this.Column4Visible);
            this.xrAverageInterval04.Name = "xrAverageInterval04";
            this.xrAverageInterval04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageInterval04.StyleName = "xrControlStyleHeading";
            xrSummary20.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary20.IgnoreNullValues = true;
            xrSummary20.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary20, "xrSummary20");
            this.xrAverageInterval04.Summary = xrSummary20;
            // 
            // xrAverageInterval05
            // 
            this.xrAverageInterval05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05")});
            resources.ApplyResources(this.xrAverageInterval05, "xrAverageInterval05");
            this.xrAverageInterval05.FormattingRules.Add(this.Column5Visible);
            this.xrAverageInterval05.Name = "xrAverageInterval05";
            this.xrAverageInterval05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageInterval05.StyleName = "xrControlStyleHeading";
            xrSummary21.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary21.IgnoreNullValues = true;
            xrSummary21.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary21, "xrSummary21");
            this.xrAverageInterval05.Summary = xrSummary21;
            // 
            // xrAverageInterval
            // 
            this.xrAverageInterval.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            resources.ApplyResources(this.xrAverageInterval, "xrAverageInterval");
            this.xrAverageInterval.FormattingRules.Add(this.Column2Visible);
            this.xrAverageInterval.Name = "xrAverageInterval";
            this.xrAverageInterval.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageInterval.StyleName = "xrControlStyleHeading";
            xrSummary22.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary22.IgnoreNullValues = true;
            xrSummary22.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary22, "xrSummary22");
            this.xrAverageInterval.Summary = xrSummary22;
            // 
            // xrLabel18
            // 
            resources.ApplyResources(this.xrLabel18, "xrLabel18");
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrGrandTotal01
            // 
            this.xrGrandTotal01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01")});
            resources.ApplyResources(this.xrGrandTotal01, "xrGrandTotal01");
            this.xrGrandTotal01.Name = "xrGrandTotal01";
            this.xrGrandTotal01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotal01.StyleName = "xrControlStyleHeading";
            xrSummary23.IgnoreNullValues = true;
            xrSummary23.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary23, "xrSummary23");
            this.xrGrandTotal01.Summary = xrSummary23;
            // 
            // xrGrandTotal02
            // 
            this.xrGrandTotal02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02")});
            resources.ApplyResources(this.xrGrandTotal02, "xrGrandTotal02");
            this.xrGrandTotal02.FormattingRules.Add(this.Column2Visible);
            this.xrGrandTotal02.Name = "xrGrandTotal02";
            this.xrGrandTotal02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotal02.StyleName = "xrControlStyleHeading";
            xrSummary24.IgnoreNullValues = true;
            xrSummary24.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary24, "xrSummary24");
            this.xrGrandTotal02.Summary = xrSummary24;
            // 
            // xrGrandTotal03
            // 
            this.xrGrandTotal03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03")});
            resources.ApplyResources(this.xrGrandTotal03, "xrGrandTotal03");
            this.xrGrandTotal03.FormattingRules.Add(this.Column3Visible);
            this.xrGrandTotal03.Name = "xrGrandTotal03";
            this.xrGrandTotal03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotal03.StyleName = "xrControlStyleHeading";
            xrSummary25.IgnoreNullValues = true;
            xrSummary25.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary25, "xrSummary25");
            this.xrGrandTotal03.Summary = xrSummary25;
            // 
            // xrGrandTotal04
            // 
            this.xrGrandTotal04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04")});
            resources.ApplyResources(this.xrGrandTotal04, "xrGrandTotal04");
            this.xrGrandTotal04.FormattingRules.Add(this.Column4Visible);
            this.xrGrandTotal04.Name = "xrGrandTotal04";
            this.xrGrandTotal04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotal04.StyleName = "xrControlStyleHeading";
            xrSummary26.IgnoreNullValues = true;
            xrSummary26.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary26, "xrSummary26");
            this.xrGrandTotal04.Summary = xrSummary26;
            // 
            // xrGrandTotal05
            // 
            this.xrGrandTotal05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05")});
            resources.ApplyResources(this.xrGrandTotal05, "xrGrandTotal05");
            this.xrGrandTotal05.FormattingRules.Add(this.Column5Visible);
            this.xrGrandTotal05.Name = "xrGrandTotal05";
            this.xrGrandTotal05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotal05.StyleName = "xrControlStyleHeading";
            xrSummary27.IgnoreNullValues = true;
            xrSummary27.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary27, "xrSummary27");
            this.xrGrandTotal05.Summary = xrSummary27;
            // 
            // xrGrandTotal
            // 
            this.xrGrandTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            resources.ApplyResources(this.xrGrandTotal, "xrGrandTotal");
            this.xrGrandTotal.FormattingRules.Add(this.Column2Visible);
            this.xrGrandTotal.Name = "xrGrandTotal";
            this.xrGrandTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotal.StyleName = "xrControlStyleHeading";
            xrSummary28.IgnoreNullValues = true;
            xrSummary28.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            resources.ApplyResources(xrSummary28, "xrSummary28");
            this.xrGrandTotal.Summary = xrSummary28;
            // 
            // xrVolumeSummaryChart
            // 
            resources.ApplyResources(this.xrVolumeSummaryChart, "xrVolumeSummaryChart");
            this.xrVolumeSummaryChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrVolumeSummaryChart.DataMember = "DataRows";
            // 
            // 
            // 
            this.xrVolumeSummaryChart.Diagram = swiftPlotDiagram1;
            this.xrVolumeSummaryChart.Legend.DXFont = ((DevExpress.Drawing.DXFont)(resources.GetObject("xrVolumeSummaryChart.Legend.DXFont")));
            this.xrVolumeSummaryChart.Legend.MarkerSize = new System.Drawing.Size(10, 16);
            this.xrVolumeSummaryChart.Legend.Name = "Default Legend";
            this.xrVolumeSummaryChart.Name = "xrVolumeSummaryChart";
            series1.ArgumentDataMember = "Started";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series1, "series1");
            series1.SeriesID = 0;
            series1.ValueDataMembersSerializable = "Column01";
            swiftPlotSeriesView1.LineStyle.Thickness = 2;
            series1.View = swiftPlotSeriesView1;
            series2.ArgumentDataMember = "Started";
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series2, "series2");
            series2.SeriesID = 1;
            series2.ValueDataMembersSerializable = "Column02";
            swiftPlotSeriesView2.LineStyle.Thickness = 2;
            series2.View = swiftPlotSeriesView2;
            series3.ArgumentDataMember = "Started";
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series3, "series3");
            series3.SeriesID = 2;
            series3.ValueDataMembersSerializable = "Column03";
            swiftPlotSeriesView3.LineStyle.Thickness = 2;
            series3.View = swiftPlotSeriesView3;
            series4.ArgumentDataMember = "Started";
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series4, "series4");
            series4.SeriesID = 3;
            series4.ValueDataMembersSerializable = "Column04";
            swiftPlotSeriesView4.LineStyle.Thickness = 2;
            series4.View = swiftPlotSeriesView4;
            series5.ArgumentDataMember = "Started";
            series5.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series5, "series5");
            series5.SeriesID = 4;
            series5.ValueDataMembersSerializable = "Column05";
            swiftPlotSeriesView5.LineStyle.Thickness = 2;
            series5.View = swiftPlotSeriesView5;
            series6.ArgumentDataMember = "Started";
            series6.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series6.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series6, "series6");
            series6.SeriesID = 5;
            series6.ValueDataMembersSerializable = "Column06";
            swiftPlotSeriesView6.LineStyle.Thickness = 2;
            series6.View = swiftPlotSeriesView6;
            series7.ArgumentDataMember = "Started";
            series7.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series7, "series7");
            series7.SeriesID = 6;
            series7.ValueDataMembersSerializable = "Column07";
            swiftPlotSeriesView7.LineStyle.Thickness = 2;
            series7.View = swiftPlotSeriesView7;
            series8.ArgumentDataMember = "Started";
            series8.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series8.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series8, "series8");
            series8.SeriesID = 7;
            series8.ValueDataMembersSerializable = "Column08";
            swiftPlotSeriesView8.LineStyle.Thickness = 2;
            series8.View = swiftPlotSeriesView8;
            series9.ArgumentDataMember = "Started";
            series9.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series9.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series9, "series9");
            series9.SeriesID = 8;
            series9.ValueDataMembersSerializable = "Column09";
            swiftPlotSeriesView9.LineStyle.Thickness = 2;
            series9.View = swiftPlotSeriesView9;
            series10.ArgumentDataMember = "Started";
            series10.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series10.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series10, "series10");
            series10.SeriesID = 9;
            series10.ValueDataMembersSerializable = "Column10";
            swiftPlotSeriesView10.LineStyle.Thickness = 2;
            series10.View = swiftPlotSeriesView10;
            series11.ArgumentDataMember = "Started";
            series11.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series11.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series11, "series11");
            series11.SeriesID = 10;
            series11.ValueDataMembersSerializable = "Column11";
            swiftPlotSeriesView11.LineStyle.Thickness = 2;
            series11.View = swiftPlotSeriesView11;
            series12.ArgumentDataMember = "Started";
            series12.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series12.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series12, "series12");
            series12.SeriesID = 11;
            series12.ValueDataMembersSerializable = "Column12";
            swiftPlotSeriesView12.LineStyle.Thickness = 2;
            series12.View = swiftPlotSeriesView12;
            series13.ArgumentDataMember = "Started";
            series13.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series13.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series13, "series13");
            series13.SeriesID = 12;
            series13.ValueDataMembersSerializable = "Column13";
            swiftPlotSeriesView13.LineStyle.Thickness = 2;
            series13.View = swiftPlotSeriesView13;
            series14.ArgumentDataMember = "Started";
            series14.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series14.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series14, "series14");
            series14.SeriesID = 13;
            series14.ValueDataMembersSerializable = "Column14";
            swiftPlotSeriesView14.LineStyle.Thickness = 2;
            series14.View = swiftPlotSeriesView14;
            series15.ArgumentDataMember = "Started";
            series15.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series15.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(series15, "series15");
            series15.SeriesID = 14;
            series15.ValueDataMembersSerializable = "Column15";
            swiftPlotSeriesView15.LineStyle.Thickness = 2;
            series15.View = swiftPlotSeriesView15;
            this.xrVolumeSummaryChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4,
        series5,
        series6,
        series7,
        series8,
        series9,
        series10,
        series11,
        series12,
        series13,
        series14,
        series15};
            swiftPlotSeriesView16.LineStyle.Thickness = 2;
            this.xrVolumeSummaryChart.SeriesTemplate.View = swiftPlotSeriesView16;
            this.xrVolumeSummaryChart.CustomDrawSeries += new DevExpress.XtraCharts.CustomDrawSeriesEventHandler(this.UpdateLegendText);
            // 
            // 
            // 
            ((DevExpress.XtraCharts.SwiftPlotDiagram)(this.xrVolumeSummaryChart.Diagram)).AxisX.Label.TextPattern = "{A:g}";
            ((DevExpress.XtraCharts.SwiftPlotDiagram)(this.xrVolumeSummaryChart.Diagram)).AxisX.VisibleInPanesSerializable = "-1";
            ((DevExpress.XtraCharts.SwiftPlotDiagram)(this.xrVolumeSummaryChart.Diagram)).AxisY.VisibleInPanesSerializable = "-1";
            ((DevExpress.XtraCharts.SwiftPlotDiagram)(this.xrVolumeSummaryChart.Diagram)).DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraCharts.SwiftPlotDiagram)(this.xrVolumeSummaryChart.Diagram)).DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraCharts.SwiftPlotDiagram)(this.xrVolumeSummaryChart.Diagram)).DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraCharts.SwiftPlotDiagram)(this.xrVolumeSummaryChart.Diagram)).DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
            // 
            // Column06Label
            // 
            resources.ApplyResources(this.Column06Label, "Column06Label");
            this.Column06Label.Name = "Column06Label";
            this.Column06Label.ValueInfo = "Column 6";
            this.Column06Label.Visible = false;
            // 
            // Column07Label
            // 
            resources.ApplyResources(this.Column07Label, "Column07Label");
            this.Column07Label.Name = "Column07Label";
            this.Column07Label.ValueInfo = "Column 7";
            this.Column07Label.Visible = false;
            // 
            // Column08Label
            // 
            resources.ApplyResources(this.Column08Label, "Column08Label");
            this.Column08Label.Name = "Column08Label";
            this.Column08Label.ValueInfo = "Column 8";
            this.Column08Label.Visible = false;
            // 
            // Column09Label
            // 
            resources.ApplyResources(this.Column09Label, "Column09Label");
            this.Column09Label.Name = "Column09Label";
            this.Column09Label.ValueInfo = "Column 9";
            this.Column09Label.Visible = false;
            // 
            // Column10Label
            // 
            resources.ApplyResources(this.Column10Label, "Column10Label");
            this.Column10Label.Name = "Column10Label";
            this.Column10Label.ValueInfo = "Column 10";
            this.Column10Label.Visible = false;
            // 
            // Column11Label
            // 
            resources.ApplyResources(this.Column11Label, "Column11Label");
            this.Column11Label.Name = "Column11Label";
            this.Column11Label.ValueInfo = "Column 11";
            this.Column11Label.Visible = false;
            // 
            // Column12Label
            // 
            resources.ApplyResources(this.Column12Label, "Column12Label");
            this.Column12Label.Name = "Column12Label";
            this.Column12Label.ValueInfo = "Column 12";
            this.Column12Label.Visible = false;
            // 
            // Column13Label
            // 
            resources.ApplyResources(this.Column13Label, "Column13Label");
            this.Column13Label.Name = "Column13Label";
            this.Column13Label.ValueInfo = "Column 13";
            this.Column13Label.Visible = false;
            // 
            // Column14Label
            // 
            resources.ApplyResources(this.Column14Label, "Column14Label");
            this.Column14Label.Name = "Column14Label";
            this.Column14Label.ValueInfo = "Column 14";
            this.Column14Label.Visible = false;
            // 
            // Column15Label
            // 
            resources.ApplyResources(this.Column15Label, "Column15Label");
            this.Column15Label.Name = "Column15Label";
            this.Column15Label.ValueInfo = "Column 15";
            this.Column15Label.Visible = false;
            // 
            // ActiveColumnCount
            // 
            resources.ApplyResources(this.ActiveColumnCount, "ActiveColumnCount");
            this.ActiveColumnCount.Name = "ActiveColumnCount";
            this.ActiveColumnCount.Type = typeof(short);
            this.ActiveColumnCount.ValueInfo = "1";
            this.ActiveColumnCount.Visible = false;
            // 
            // Column1Visible
            // 
            this.Column1Visible.Condition = "[Parameters.ActiveColumnCount] < 1";
            this.Column1Visible.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Column1Visible.Name = "Column1Visible";
            // 
            // CommonHeader
            // 
            resources.ApplyResources(this.CommonHeader, "CommonHeader");
            this.CommonHeader.Name = "CommonHeader";
            this.CommonHeader.ReportSource = new Tormera.Devices.DataCollection.Reporting.CommonHeader();
            this.CommonHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CommonHeader_BeforePrint);
            // 
            // PeakHourFactorVisible
            // 
            resources.ApplyResources(this.PeakHourFactorVisible, "PeakHourFactorVisible");
            this.PeakHourFactorVisible.Name = "PeakHourFactorVisible";
            this.PeakHourFactorVisible.Type = typeof(bool);
            this.PeakHourFactorVisible.ValueInfo = "False";
            this.PeakHourFactorVisible.Visible = false;
            // 
            // VolumeReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.PageFooter,
            this.ReportHeader,
            this.DetailReport});
            this.DataSource = this.bindingSource1;
            resources.ApplyResources(this, "$this");
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.Column5Visible,
            this.Column1Visible,
            this.Column2Visible,
            this.Column3Visible,
            this.Column4Visible,
            this.VisibleIfFifteenMinuteInterval});
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.ReportDataFrom,
            this.ReportDataTo,
            this.SiteName,
            this.UserField1,
            this.UserField2,
            this.Column01Label,
            this.Column02Label,
            this.Column03Label,
            this.Column04Label,
            this.Column05Label,
            this.Column06Label,
            this.Column07Label,
            this.Column08Label,
            this.Column09Label,
            this.Column10Label,
            this.Column11Label,
            this.Column12Label,
            this.Column13Label,
            this.Column14Label,
            this.Column15Label,
            this.ActiveColumnCount,
            this.FooterDetail,
            this.PeakHourFactorVisible});
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.Version = "24.2";
            this.Controls.SetChildIndex(this.DetailReport, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            this.Controls.SetChildIndex(this.PageFooter, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrVolumeSummaryChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource bindingSource1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrVolume05;
        private DevExpress.XtraReports.UI.XRLabel xrVolume04;
        private DevExpress.XtraReports.UI.XRLabel xrVolume03;
        private DevExpress.XtraReports.UI.XRLabel xrVolume02;
        private DevExpress.XtraReports.UI.XRLabel xrVolume01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeDailyTotal05;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeDailyTotal04;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeDailyTotal03;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeDailyTotal02;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeDailyTotal01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrVolume;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeDailyTotal06;
        private DevExpress.XtraReports.UI.XRChart xrVolumeSummaryChart;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrAverageInterval01;
        private DevExpress.XtraReports.UI.XRLabel xrAverageInterval02;
        private DevExpress.XtraReports.UI.XRLabel xrAverageInterval03;
        private DevExpress.XtraReports.UI.XRLabel xrAverageInterval04;
        private DevExpress.XtraReports.UI.XRLabel xrAverageInterval05;
        private DevExpress.XtraReports.UI.XRLabel xrAverageInterval;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotal01;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotal02;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotal03;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotal04;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotal05;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotal;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingTotal;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeading05;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeading04;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeading03;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeading02;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeading01;
        private Parameter Column05Label;
        private Parameter Column04Label;
        private Parameter Column03Label;
        private Parameter Column02Label;
        private Parameter Column01Label;
        private Parameter Column06Label;
        private Parameter Column07Label;
        private Parameter Column08Label;
        private Parameter Column09Label;
        private Parameter Column10Label;
        private Parameter Column11Label;
        private Parameter Column12Label;
        private Parameter Column13Label;
        private Parameter Column14Label;
        private Parameter Column15Label;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrMaximumInterval01;
        private DevExpress.XtraReports.UI.XRLabel xrMaximumInterval02;
        private DevExpress.XtraReports.UI.XRLabel xrMaximumInterval03;
        private DevExpress.XtraReports.UI.XRLabel xrMaximumInterval04;
        private DevExpress.XtraReports.UI.XRLabel xrMaximumInterval05;
        private DevExpress.XtraReports.UI.XRLabel xrMaximumInterval;
        private FormattingRule Column5Visible;
        private Parameter ActiveColumnCount;
        private FormattingRule Column4Visible;
        private FormattingRule Column3Visible;
        private FormattingRule Column1Visible;
        private FormattingRule Column2Visible;
        private XRSubreport CommonHeader;
        private XRLabel xrLabelFooterDetail;
        private Parameter FooterDetail;
        private FormattingRule VisibleIfFifteenMinuteInterval;
        private XRLabel xrLabel42;
        private XRLabel xrLabel43;
        private XRLabel xrLabel44;
        private XRLabel xrLabel45;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xrLabel23;
        private XRLabel xrLabel22;
        private Parameter PeakHourFactorVisible;
    }
}
