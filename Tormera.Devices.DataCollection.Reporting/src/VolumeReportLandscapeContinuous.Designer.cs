using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.Reporting.Templates;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollection.Reporting.Properties;
using DataCollection.Reporting.Abstractions;

namespace Tormera.Devices.DataCollection.Reporting {
    
    
    public class VolumeReportLandscapeContinuous : ReportTemplateLandscape {
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource bindingSource1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrStartTimeLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRChart xrVolumeSummaryChart;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.Parameters.Parameter Column05Label;
        private DevExpress.XtraReports.Parameters.Parameter Column04Label;
        private DevExpress.XtraReports.Parameters.Parameter Column03Label;
        private DevExpress.XtraReports.Parameters.Parameter Column02Label;
        private DevExpress.XtraReports.Parameters.Parameter Column01Label;
        private DevExpress.XtraReports.Parameters.Parameter Column06Label;
        private DevExpress.XtraReports.Parameters.Parameter Column07Label;
        private DevExpress.XtraReports.Parameters.Parameter Column08Label;
        private DevExpress.XtraReports.Parameters.Parameter Column09Label;
        private DevExpress.XtraReports.Parameters.Parameter Column10Label;
        private DevExpress.XtraReports.Parameters.Parameter Column11Label;
        private DevExpress.XtraReports.Parameters.Parameter Column12Label;
        private DevExpress.XtraReports.Parameters.Parameter Column13Label;
        private DevExpress.XtraReports.Parameters.Parameter Column14Label;
        private DevExpress.XtraReports.Parameters.Parameter Column15Label;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.Parameters.Parameter ActiveColumnCount;
        private DevExpress.XtraReports.UI.XRSubreport CommonHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFooterDetail;
        private DevExpress.XtraReports.Parameters.Parameter FooterDetail;
        private DevExpress.XtraReports.UI.CalculatedField TwentyFourHourPeriods;
        private DevExpress.XtraReports.UI.FormattingRule FifteenMinuteInterval;
        private DevExpress.XtraReports.Parameters.Parameter PeakHourFactorVisible;
        private XRLabel xrVolumeHeadingColumn01;
        private XRLabel xrVolumeHeadingColumn02;
        private XRLabel xrVolumeHeadingColumn03;
        private XRLabel xrVolumeHeadingColumn04;
        private XRLabel xrVolumeHeadingColumn05;
        private XRLabel xrVolumeHeadingColumn06;
        private XRLabel xrVolumeHeadingColumn07;
        private XRLabel xrVolumeHeadingColumn08;
        private XRLabel xrVolumeHeadingColumn09;
        private XRLabel xrVolumeHeadingColumn10;
        private XRLabel xrLabel41;
        private XRLabel xrVolumeColumn01;
        private XRLabel xrVolumeColumn02;
        private XRLabel xrVolumeColumn03;
        private XRLabel xrVolumeColumn04;
        private XRLabel xrVolumeColumn05;
        private XRLabel xrVolumeColumn06;
        private XRLabel xrVolumeColumn07;
        private XRLabel xrVolumeColumn08;
        private XRLabel xrVolume09;
        private XRLabel xrVolumeColumn10;
        private XRLabel xrLabel16;
        private XRLabel xrDailyTotalColumn01;
        private XRLabel xrDailyTotalColumn02;
        private XRLabel xrDailyTotalColumn03;
        private XRLabel xrDailyTotalColumn04;
        private XRLabel xrDailyTotalColumn05;
        private XRLabel xrDailyTotalColumn06;
        private XRLabel xrDailyTotalColumn07;
        private XRLabel xrDailyTotalColumn08;
        private XRLabel xrDailyTotalColumn09;
        private XRLabel xrDailyTotalColumn10;
        private XRLabel xrLabel17;
        private XRLabel xrLabel11;
        private XRLabel xrLabel23;
        private XRLabel xrLabel22;
        private XRLabel xrLabel44;
        private XRLabel xrLabel45;
        private XRLabel xrAverageColumn01;
        private XRLabel xrMaxIntervalColumn01;
        private XRLabel xrGrandTotalColumn01;
        private XRLabel xrGrandTotalColumn02;
        private XRLabel xrMaxIntervalColumn02;
        private XRLabel xrAverageColumn02;
        private XRLabel xrAverageColumn03;
        private XRLabel xrMaxIntervalColumn03;
        private XRLabel xrGrandTotalColumn03;
        private XRLabel xrGrandTotalColumn04;
        private XRLabel xrMaxIntervalColumn04;
        private XRLabel xrAverageColumn04;
        private XRLabel xrAverageColumn05;
        private XRLabel xrMaxIntervalColumn05;
        private XRLabel xrGrandTotalColumn05;
        private XRLabel xrGrandTotalColumn06;
        private XRLabel xrMaxIntervalColumn06;
        private XRLabel xrAverageColumn06;
        private XRLabel xrAverageColumn07;
        private XRLabel xrMaxIntervalColumn07;
        private XRLabel xrGrandTotalColumn07;
        private XRLabel xrAverageColumn08;
        private XRLabel xrMaxIntervalColumn08;
        private XRLabel xrGrandTotalColumn08;
        private XRLabel xrAverageColumn09;
        private XRLabel xrMaxIntervalColumn09;
        private XRLabel xrGrandTotalColumn09;
        private XRLabel xrAverageColumn10;
        private XRLabel xrMaxIntervalColumn10;
        private XRLabel xrGrandTotalColumn10;
        private XRLabel xrLabel35;
        private XRLabel xrLabel52;
        private XRLabel xrLabel28;
        private XRLabel xrLabel10;
        private XRLabel xrVolumeHeadingColumn16;
        private XRLabel xrVolumeHeadingColumn15;
        private XRLabel xrVolumeHeadingColumn14;
        private XRLabel xrVolumeHeadingColumn13;
        private XRLabel xrVolumeHeadingColumn12;
        private XRLabel xrVolumeHeadingColumn11;
        private XRLabel xrVolumeColumn16;
        private XRLabel xrVolumeColumn15;
        private XRLabel xrVolumeColumn14;
        private XRLabel xrVolumeColumn13;
        private XRLabel xrVolumeColumn12;
        private XRLabel xrVolumeColumn11;
        private XRLabel xrDailyTotalColumn16;
        private XRLabel xrDailyTotalColumn15;
        private XRLabel xrDailyTotalColumn14;
        private XRLabel xrDailyTotalColumn13;
        private XRLabel xrDailyTotalColumn12;
        private XRLabel xrDailyTotalColumn11;
        private XRLabel xrAverageColumn16;
        private XRLabel xrAverageColumn15;
        private XRLabel xrAverageColumn14;
        private XRLabel xrAverageColumn13;
        private XRLabel xrAverageColumn12;
        private XRLabel xrAverageColumn11;
        private XRLabel xrMaxIntervalColumn16;
        private XRLabel xrMaxIntervalColumn15;
        private XRLabel xrMaxIntervalColumn14;
        private XRLabel xrMaxIntervalColumn13;
        private XRLabel xrMaxIntervalColumn12;
        private XRLabel xrMaxIntervalColumn11;
        private XRLabel xrGrandTotalColumn16;
        private XRLabel xrGrandTotalColumn15;
        private XRLabel xrGrandTotalColumn14;
        private XRLabel xrGrandTotalColumn13;
        private XRLabel xrGrandTotalColumn12;
        private XRLabel xrGrandTotalColumn11;
        private DevExpress.XtraReports.Parameters.Parameter Column16Label;
        private readonly PeakIntervalCalculator _amPeakCalculator = new PeakIntervalCalculator(IntervalFilter.Morning);
        private readonly PeakIntervalCalculator _pmPeakCalculator = new PeakIntervalCalculator(IntervalFilter.Afternoon);
        private readonly PeakHourFactorCalculator _amPeakFactorCalculator = new PeakHourFactorCalculator(IntervalFilter.Morning);
        private readonly PeakHourFactorCalculator _pmPeakFactorCalculator = new PeakHourFactorCalculator(IntervalFilter.Afternoon);
        private System.ComponentModel.IContainer components = null;
       
        public VolumeReportLandscapeContinuous() {
            InitializeComponent();
            xrVolumeSummaryChart.SetTormeraCustomPalette();
            xrStartTimeLabel.TextFormatString = Resources.UpToTwentyFourHoursStartingAt;
        }

        private ReportableBinnedData ReportableData { get { return ReportableDataAs<ReportableBinnedData>(); } }

        private void UpdateLegendText(object sender, DevExpress.XtraCharts.CustomDrawSeriesEventArgs e) {
            int i = e.Series.SeriesID + 1;
            var isActive = i <= Convert.ToInt16(Parameters["ActiveColumnCount"].Value, CultureInfo.InvariantCulture);
            e.LegendMarkerVisible = isActive;
            e.LegendTextVisible = isActive;
            e.LegendText = Parameters[string.Format(CultureInfo.InvariantCulture, "Column{0:00}Label", i)].Value.ToString();
        }

        private void UpdateAmPeak(object sender, EventArgs e)
        {
            _amPeakCalculator.UpdateCurrentRow((ReportableBinnedDataRow)DetailReport.GetCurrentRow());
        }

        private void ResetAmPeak(object sender, EventArgs e)
        {
            _amPeakCalculator.Reset();
        }

        private void ReturnAmPeak(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = _amPeakCalculator.GetResultString();
            e.Handled = true;
        }

        private void UpdatePmPeak(object sender, EventArgs e)
        {
            _pmPeakCalculator.UpdateCurrentRow((ReportableBinnedDataRow)DetailReport.GetCurrentRow());
        }

        private void ResetPmPeak(object sender, EventArgs e)
        {
            _pmPeakCalculator.Reset();
        }

        private void ReturnPmPeak(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = _pmPeakCalculator.GetResultString();
            e.Handled = true;
        }

        private void CommonHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
           var commonHeader = sender as XRSubreport;
           System.Diagnostics.Debug.Assert(commonHeader != null, "SubReport should have been an XRSubreport.");
           
           commonHeader.ReportSource.CopyParametersFrom(ReportableData);
           commonHeader.ReportSource.Parameters["ReportTitle"].Value = Resources.ReportTitle_VolumeReport24Hour;
           this.SetDisplayName(ReportableData, Tormera.Devices.DataCollection.Reporting.Properties.Resources.ReportTitle_VolumeReport24Hour);
           this.HideColumnsGreaterThan(Convert.ToInt16(Parameters["ActiveColumnCount"].Value, CultureInfo.InvariantCulture), null);
        }

        private void TwentyFourHourPeriodsSinceReportStart(object sender, DevExpress.XtraReports.UI.GetValueEventArgs e) {
            GetNumberOfTwentyFourHourPeriodsSinceReportStart(sender, e);
        }

        private void ResetPeakHourFactor(object sender, EventArgs e)
        {
            _amPeakFactorCalculator.Reset(ReportableData);
            _pmPeakFactorCalculator.Reset(ReportableData);
        }

        private void UpdatePeakHourFactor(object sender, EventArgs e)
        {
            var currentRow = (ReportableBinnedDataRow)DetailReport.GetCurrentRow();
            
            _amPeakFactorCalculator.UpdateCurrentRow(currentRow);
            _pmPeakFactorCalculator.UpdateCurrentRow(currentRow);
        }

        private void GetAmPeakHourFactorResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = _amPeakFactorCalculator.GetResultString();
            e.Handled = true;
        }

        private void GetPmPeakHourFactorResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = _pmPeakFactorCalculator.GetResultString();
            e.Handled = true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Designer generated code
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolumeReportLandscapeContinuous));
            DevExpress.XtraReports.UI.XRSummary xrsummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary14 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary15 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary16 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary17 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary18 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary19 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary20 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary21 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary22 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary23 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary24 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary25 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary26 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary27 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary28 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary29 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary30 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary31 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary32 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary33 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary34 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary35 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary36 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary37 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary38 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary39 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary40 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary41 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary42 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary43 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary44 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary45 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary46 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary47 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary48 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary49 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary50 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary51 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary52 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary53 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary54 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary55 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary56 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary57 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary58 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary59 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary60 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary61 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary62 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary63 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary64 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary65 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary66 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary67 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary68 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary69 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary70 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary71 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrsummary72 = new DevExpress.XtraReports.UI.XRSummary();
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
            this.xrVolumeColumn16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolume09 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrVolumeHeadingColumn16 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column16Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn15 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column15Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn14 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column14Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn13 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column13Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn12 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column12Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn11 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column11Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn01 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column01Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column02Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column03Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column04Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column05Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column06Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column07Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column08Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn09 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column09Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column10Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrStartTimeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrDailyTotalColumn16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn09 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrGrandTotalColumn16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn09 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn09 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn09 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFooterDetail = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterDetail = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.FifteenMinuteInterval = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrVolumeSummaryChart = new DevExpress.XtraReports.UI.XRChart();
            this.ActiveColumnCount = new DevExpress.XtraReports.Parameters.Parameter();
            this.CommonHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.TwentyFourHourPeriods = new DevExpress.XtraReports.UI.CalculatedField();
            this.PeakHourFactorVisible = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrVolumeSummaryChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series15)).BeginInit();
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
            // UserField1
            // 
            resources.ApplyResources(this.UserField1, "UserField1");
            // 
            // UserField2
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
            this.xrVolumeColumn16,
            this.xrVolumeColumn15,
            this.xrVolumeColumn14,
            this.xrVolumeColumn13,
            this.xrVolumeColumn12,
            this.xrVolumeColumn11,
            this.xrVolumeColumn01,
            this.xrVolumeColumn02,
            this.xrVolumeColumn03,
            this.xrVolumeColumn04,
            this.xrVolumeColumn05,
            this.xrVolumeColumn06,
            this.xrVolumeColumn07,
            this.xrVolumeColumn08,
            this.xrVolume09,
            this.xrVolumeColumn10,
            this.xrLabel16,
            this.xrLabel2});
            resources.ApplyResources(this.Detail1, "Detail1");
            this.Detail1.Name = "Detail1";
            this.Detail1.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("SectionSort", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("RowSort", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // 
            // xrVolumeColumn16
            // 
            resources.ApplyResources(this.xrVolumeColumn16, "xrVolumeColumn16");
            this.xrVolumeColumn16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column16", "{0:0}")});
            this.xrVolumeColumn16.Name = "xrVolumeColumn16";
            this.xrVolumeColumn16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn16.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn15
            // 
            resources.ApplyResources(this.xrVolumeColumn15, "xrVolumeColumn15");
            this.xrVolumeColumn15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column15", "{0:0}")});
            this.xrVolumeColumn15.Name = "xrVolumeColumn15";
            this.xrVolumeColumn15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn15.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn14
            // 
            resources.ApplyResources(this.xrVolumeColumn14, "xrVolumeColumn14");
            this.xrVolumeColumn14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column14", "{0:0}")});
            this.xrVolumeColumn14.Name = "xrVolumeColumn14";
            this.xrVolumeColumn14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn14.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn13
            // 
            resources.ApplyResources(this.xrVolumeColumn13, "xrVolumeColumn13");
            this.xrVolumeColumn13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column13", "{0:0}")});
            this.xrVolumeColumn13.Name = "xrVolumeColumn13";
            this.xrVolumeColumn13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn13.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn12
            // 
            resources.ApplyResources(this.xrVolumeColumn12, "xrVolumeColumn12");
            this.xrVolumeColumn12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column12", "{0:0}")});
            this.xrVolumeColumn12.Name = "xrVolumeColumn12";
            this.xrVolumeColumn12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn12.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn11
            // 
            resources.ApplyResources(this.xrVolumeColumn11, "xrVolumeColumn11");
            this.xrVolumeColumn11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column11", "{0:0}")});
            this.xrVolumeColumn11.Name = "xrVolumeColumn11";
            this.xrVolumeColumn11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn11.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn01
            // 
            resources.ApplyResources(this.xrVolumeColumn01, "xrVolumeColumn01");
            this.xrVolumeColumn01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01", "{0:0}")});
            this.xrVolumeColumn01.Name = "xrVolumeColumn01";
            this.xrVolumeColumn01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn01.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn02
            // 
            resources.ApplyResources(this.xrVolumeColumn02, "xrVolumeColumn02");
            this.xrVolumeColumn02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02", "{0:0}")});
            this.xrVolumeColumn02.Name = "xrVolumeColumn02";
            this.xrVolumeColumn02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn02.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn03
            // 
            resources.ApplyResources(this.xrVolumeColumn03, "xrVolumeColumn03");
            this.xrVolumeColumn03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03", "{0:0}")});
            this.xrVolumeColumn03.Name = "xrVolumeColumn03";
            this.xrVolumeColumn03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn03.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn04
            // 
            resources.ApplyResources(this.xrVolumeColumn04, "xrVolumeColumn04");
            this.xrVolumeColumn04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04", "{0:0}")});
            this.xrVolumeColumn04.Name = "xrVolumeColumn04";
            this.xrVolumeColumn04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn04.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn05
            // 
            resources.ApplyResources(this.xrVolumeColumn05, "xrVolumeColumn05");
            this.xrVolumeColumn05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05", "{0:0}")});
            this.xrVolumeColumn05.Name = "xrVolumeColumn05";
            this.xrVolumeColumn05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn05.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn06
            // 
            resources.ApplyResources(this.xrVolumeColumn06, "xrVolumeColumn06");
            this.xrVolumeColumn06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column06", "{0:0}")});
            this.xrVolumeColumn06.Name = "xrVolumeColumn06";
            this.xrVolumeColumn06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn06.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn07
            // 
            resources.ApplyResources(this.xrVolumeColumn07, "xrVolumeColumn07");
            this.xrVolumeColumn07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column07", "{0:0}")});
            this.xrVolumeColumn07.Name = "xrVolumeColumn07";
            this.xrVolumeColumn07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn07.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn08
            // 
            resources.ApplyResources(this.xrVolumeColumn08, "xrVolumeColumn08");
            this.xrVolumeColumn08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column08", "{0:0}")});
            this.xrVolumeColumn08.Name = "xrVolumeColumn08";
            this.xrVolumeColumn08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn08.StyleName = "xrControlStyleNormal";
            // 
            // xrVolume09
            // 
            resources.ApplyResources(this.xrVolume09, "xrVolume09");
            this.xrVolume09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column09", "{0:0}")});
            this.xrVolume09.Name = "xrVolume09";
            this.xrVolume09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolume09.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn10
            // 
            this.xrVolumeColumn10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column10", "{0:0}")});
            resources.ApplyResources(this.xrVolumeColumn10, "xrVolumeColumn10");
            this.xrVolumeColumn10.Name = "xrVolumeColumn10";
            this.xrVolumeColumn10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn10.StyleName = "xrControlStyleNormal";
            // 
            // xrLabel16
            // 
            this.xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal", "{0:0}")});
            resources.ApplyResources(this.xrLabel16, "xrLabel16");
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.StyleName = "xrControlStyleNormal";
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
            this.xrVolumeHeadingColumn16,
            this.xrVolumeHeadingColumn15,
            this.xrVolumeHeadingColumn14,
            this.xrVolumeHeadingColumn13,
            this.xrVolumeHeadingColumn12,
            this.xrVolumeHeadingColumn11,
            this.xrVolumeHeadingColumn01,
            this.xrVolumeHeadingColumn02,
            this.xrVolumeHeadingColumn03,
            this.xrVolumeHeadingColumn04,
            this.xrVolumeHeadingColumn05,
            this.xrVolumeHeadingColumn06,
            this.xrVolumeHeadingColumn07,
            this.xrVolumeHeadingColumn08,
            this.xrVolumeHeadingColumn09,
            this.xrVolumeHeadingColumn10,
            this.xrLabel41,
            this.xrStartTimeLabel,
            this.xrLabel1});
            resources.ApplyResources(this.GroupHeader1, "GroupHeader1");
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("TwentyFourHourPeriods", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrVolumeHeadingColumn16
            // 
            this.xrVolumeHeadingColumn16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column16Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn16, "xrVolumeHeadingColumn16");
            this.xrVolumeHeadingColumn16.Name = "xrVolumeHeadingColumn16";
            this.xrVolumeHeadingColumn16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn16.StyleName = "xrControlStyleHeading";
            // 
            // Column16Label
            // 
            resources.ApplyResources(this.Column16Label, "Column16Label");
            this.Column16Label.Name = "Column16Label";
            this.Column16Label.ValueInfo = "Column 16";
            this.Column16Label.Visible = false;
            // 
            // xrVolumeHeadingColumn15
            // 
            this.xrVolumeHeadingColumn15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column15Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn15, "xrVolumeHeadingColumn15");
            this.xrVolumeHeadingColumn15.Name = "xrVolumeHeadingColumn15";
            this.xrVolumeHeadingColumn15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn15.StyleName = "xrControlStyleHeading";
            // 
            // Column15Label
            // 
            resources.ApplyResources(this.Column15Label, "Column15Label");
            this.Column15Label.Name = "Column15Label";
            this.Column15Label.ValueInfo = "Column 15";
            this.Column15Label.Visible = false;
            // 
            // xrVolumeHeadingColumn14
            // 
            this.xrVolumeHeadingColumn14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column14Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn14, "xrVolumeHeadingColumn14");
            this.xrVolumeHeadingColumn14.Name = "xrVolumeHeadingColumn14";
            this.xrVolumeHeadingColumn14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn14.StyleName = "xrControlStyleHeading";
            // 
            // Column14Label
            // 
            resources.ApplyResources(this.Column14Label, "Column14Label");
            this.Column14Label.Name = "Column14Label";
            this.Column14Label.ValueInfo = "Column 14";
            this.Column14Label.Visible = false;
            // 
            // xrVolumeHeadingColumn13
            // 
            this.xrVolumeHeadingColumn13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column13Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn13, "xrVolumeHeadingColumn13");
            this.xrVolumeHeadingColumn13.Name = "xrVolumeHeadingColumn13";
            this.xrVolumeHeadingColumn13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn13.StyleName = "xrControlStyleHeading";
            // 
            // Column13Label
            // 
            resources.ApplyResources(this.Column13Label, "Column13Label");
            this.Column13Label.Name = "Column13Label";
            this.Column13Label.ValueInfo = "Column 13";
            this.Column13Label.Visible = false;
            // 
            // xrVolumeHeadingColumn12
            // 
            this.xrVolumeHeadingColumn12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column12Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn12, "xrVolumeHeadingColumn12");
            this.xrVolumeHeadingColumn12.Name = "xrVolumeHeadingColumn12";
            this.xrVolumeHeadingColumn12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn12.StyleName = "xrControlStyleHeading";
            // 
            // Column12Label
            // 
            resources.ApplyResources(this.Column12Label, "Column12Label");
            this.Column12Label.Name = "Column12Label";
            this.Column12Label.ValueInfo = "Column 12";
            this.Column12Label.Visible = false;
            // 
            // xrVolumeHeadingColumn11
            // 
            this.xrVolumeHeadingColumn11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column11Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn11, "xrVolumeHeadingColumn11");
            this.xrVolumeHeadingColumn11.Name = "xrVolumeHeadingColumn11";
            this.xrVolumeHeadingColumn11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn11.StyleName = "xrControlStyleHeading";
            // 
            // Column11Label
            // 
            resources.ApplyResources(this.Column11Label, "Column11Label");
            this.Column11Label.Name = "Column11Label";
            this.Column11Label.ValueInfo = "Column 11";
            this.Column11Label.Visible = false;
            // 
            // xrVolumeHeadingColumn01
            // 
            this.xrVolumeHeadingColumn01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column01Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn01, "xrVolumeHeadingColumn01");
            this.xrVolumeHeadingColumn01.Name = "xrVolumeHeadingColumn01";
            this.xrVolumeHeadingColumn01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn01.StyleName = "xrControlStyleHeading";
            // 
            // Column01Label
            // 
            resources.ApplyResources(this.Column01Label, "Column01Label");
            this.Column01Label.Name = "Column01Label";
            this.Column01Label.ValueInfo = "Column 1";
            this.Column01Label.Visible = false;
            // 
            // xrVolumeHeadingColumn02
            // 
            this.xrVolumeHeadingColumn02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column02Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn02, "xrVolumeHeadingColumn02");
            this.xrVolumeHeadingColumn02.Name = "xrVolumeHeadingColumn02";
            this.xrVolumeHeadingColumn02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn02.StyleName = "xrControlStyleHeading";
            // 
            // Column02Label
            // 
            resources.ApplyResources(this.Column02Label, "Column02Label");
            this.Column02Label.Name = "Column02Label";
            this.Column02Label.ValueInfo = "Column 2";
            this.Column02Label.Visible = false;
            // 
            // xrVolumeHeadingColumn03
            // 
            this.xrVolumeHeadingColumn03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column03Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn03, "xrVolumeHeadingColumn03");
            this.xrVolumeHeadingColumn03.Name = "xrVolumeHeadingColumn03";
            this.xrVolumeHeadingColumn03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn03.StyleName = "xrControlStyleHeading";
            // 
            // Column03Label
            // 
            resources.ApplyResources(this.Column03Label, "Column03Label");
            this.Column03Label.Name = "Column03Label";
            this.Column03Label.ValueInfo = "Column 3";
            this.Column03Label.Visible = false;
            // 
            // xrVolumeHeadingColumn04
            // 
            this.xrVolumeHeadingColumn04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column04Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn04, "xrVolumeHeadingColumn04");
            this.xrVolumeHeadingColumn04.Name = "xrVolumeHeadingColumn04";
            this.xrVolumeHeadingColumn04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn04.StyleName = "xrControlStyleHeading";
            // 
            // Column04Label
            // 
            resources.ApplyResources(this.Column04Label, "Column04Label");
            this.Column04Label.Name = "Column04Label";
            this.Column04Label.ValueInfo = "Column 4";
            this.Column04Label.Visible = false;
            // 
            // xrVolumeHeadingColumn05
            // 
            this.xrVolumeHeadingColumn05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column05Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn05, "xrVolumeHeadingColumn05");
            this.xrVolumeHeadingColumn05.Name = "xrVolumeHeadingColumn05";
            this.xrVolumeHeadingColumn05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn05.StyleName = "xrControlStyleHeading";
            // 
            // Column05Label
            // 
            resources.ApplyResources(this.Column05Label, "Column05Label");
            this.Column05Label.Name = "Column05Label";
            this.Column05Label.ValueInfo = "Column 5";
            this.Column05Label.Visible = false;
            // 
            // xrVolumeHeadingColumn06
            // 
            this.xrVolumeHeadingColumn06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column06Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn06, "xrVolumeHeadingColumn06");
            this.xrVolumeHeadingColumn06.Name = "xrVolumeHeadingColumn06";
            this.xrVolumeHeadingColumn06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn06.StyleName = "xrControlStyleHeading";
            // 
            // Column06Label
            // 
            resources.ApplyResources(this.Column06Label, "Column06Label");
            this.Column06Label.Name = "Column06Label";
            this.Column06Label.ValueInfo = "Column 6";
            this.Column06Label.Visible = false;
            // 
            // xrVolumeHeadingColumn07
            // 
            this.xrVolumeHeadingColumn07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column07Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn07, "xrVolumeHeadingColumn07");
            this.xrVolumeHeadingColumn07.Name = "xrVolumeHeadingColumn07";
            this.xrVolumeHeadingColumn07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn07.StyleName = "xrControlStyleHeading";
            // 
            // Column07Label
            // 
            resources.ApplyResources(this.Column07Label, "Column07Label");
            this.Column07Label.Name = "Column07Label";
            this.Column07Label.ValueInfo = "Column 7";
            this.Column07Label.Visible = false;
            // 
            // xrVolumeHeadingColumn08
            // 
            this.xrVolumeHeadingColumn08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column08Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn08, "xrVolumeHeadingColumn08");
            this.xrVolumeHeadingColumn08.Name = "xrVolumeHeadingColumn08";
            this.xrVolumeHeadingColumn08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn08.StyleName = "xrControlStyleHeading";
            // 
            // Column08Label
            // 
            resources.ApplyResources(this.Column08Label, "Column08Label");
            this.Column08Label.Name = "Column08Label";
            this.Column08Label.ValueInfo = "Column 8";
            this.Column08Label.Visible = false;
            // 
            // xrVolumeHeadingColumn09
            // 
            this.xrVolumeHeadingColumn09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column09Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn09, "xrVolumeHeadingColumn09");
            this.xrVolumeHeadingColumn09.Name = "xrVolumeHeadingColumn09";
            this.xrVolumeHeadingColumn09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn09.StyleName = "xrControlStyleHeading";
            // 
            // Column09Label
            // 
            resources.ApplyResources(this.Column09Label, "Column09Label");
            this.Column09Label.Name = "Column09Label";
            this.Column09Label.ValueInfo = "Column 9";
            this.Column09Label.Visible = false;
            // 
            // xrVolumeHeadingColumn10
            // 
            this.xrVolumeHeadingColumn10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column10Label, "Text", "")});
            resources.ApplyResources(this.xrVolumeHeadingColumn10, "xrVolumeHeadingColumn10");
            this.xrVolumeHeadingColumn10.Name = "xrVolumeHeadingColumn10";
            this.xrVolumeHeadingColumn10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeHeadingColumn10.StyleName = "xrControlStyleHeading";
            // 
            // Column10Label
            // 
            resources.ApplyResources(this.Column10Label, "Column10Label");
            this.Column10Label.Name = "Column10Label";
            this.Column10Label.ValueInfo = "Column 10";
            this.Column10Label.Visible = false;
            // 
            // xrLabel41
            // 
            resources.ApplyResources(this.xrLabel41, "xrLabel41");
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel41.StyleName = "xrControlStyleHeading";
            // 
            // xrStartTimeLabel
            // 
            this.xrStartTimeLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.StartDay", "Format for {0} set from code"),
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "DataRows.StartDay", "{0:dddd, MMMM d, yyyy}")});
            resources.ApplyResources(this.xrStartTimeLabel, "xrStartTimeLabel");
            this.xrStartTimeLabel.Name = "xrStartTimeLabel";
            this.xrStartTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrStartTimeLabel.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrLabel1
            // 
            resources.ApplyResources(this.xrLabel1, "xrLabel1");
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.StyleName = "xrControlStyleHeadingLeft";
            this.xrLabel1.StylePriority.UseBackColor = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDailyTotalColumn16,
            this.xrDailyTotalColumn15,
            this.xrDailyTotalColumn14,
            this.xrDailyTotalColumn13,
            this.xrDailyTotalColumn12,
            this.xrDailyTotalColumn11,
            this.xrLabel10,
            this.xrDailyTotalColumn01,
            this.xrDailyTotalColumn02,
            this.xrDailyTotalColumn03,
            this.xrDailyTotalColumn04,
            this.xrDailyTotalColumn05,
            this.xrDailyTotalColumn06,
            this.xrDailyTotalColumn07,
            this.xrDailyTotalColumn08,
            this.xrDailyTotalColumn09,
            this.xrDailyTotalColumn10,
            this.xrLabel17,
            this.xrLabel11,
            this.xrLabel23,
            this.xrLabel22,
            this.xrLabel44,
            this.xrLabel45,
            this.xrLabel43,
            this.xrLabel42,
            this.xrLabel8});
            resources.ApplyResources(this.GroupFooter1, "GroupFooter1");
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrDailyTotalColumn16
            // 
            this.xrDailyTotalColumn16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column16")});
            resources.ApplyResources(this.xrDailyTotalColumn16, "xrDailyTotalColumn16");
            this.xrDailyTotalColumn16.Name = "xrDailyTotalColumn16";
            this.xrDailyTotalColumn16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn16.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary1, "xrSummary1");
            xrsummary1.IgnoreNullValues = true;
            xrsummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn16.Summary = xrsummary1;
            // 
            // xrDailyTotalColumn15
            // 
            this.xrDailyTotalColumn15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column15")});
            resources.ApplyResources(this.xrDailyTotalColumn15, "xrDailyTotalColumn15");
            this.xrDailyTotalColumn15.Name = "xrDailyTotalColumn15";
            this.xrDailyTotalColumn15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn15.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary2, "xrSummary2");
            xrsummary2.IgnoreNullValues = true;
            xrsummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn15.Summary = xrsummary2;
            // 
            // xrDailyTotalColumn14
            // 
            this.xrDailyTotalColumn14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column14")});
            resources.ApplyResources(this.xrDailyTotalColumn14, "xrDailyTotalColumn14");
            this.xrDailyTotalColumn14.Name = "xrDailyTotalColumn14";
            this.xrDailyTotalColumn14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn14.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary3, "xrSummary3");
            xrsummary3.IgnoreNullValues = true;
            xrsummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn14.Summary = xrsummary3;
            // 
            // xrDailyTotalColumn13
            // 
            this.xrDailyTotalColumn13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column13")});
            resources.ApplyResources(this.xrDailyTotalColumn13, "xrDailyTotalColumn13");
            this.xrDailyTotalColumn13.Name = "xrDailyTotalColumn13";
            this.xrDailyTotalColumn13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn13.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary4, "xrSummary4");
            xrsummary4.IgnoreNullValues = true;
            xrsummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn13.Summary = xrsummary4;
            // 
            // xrDailyTotalColumn12
            // 
            this.xrDailyTotalColumn12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column12")});
            resources.ApplyResources(this.xrDailyTotalColumn12, "xrDailyTotalColumn12");
            this.xrDailyTotalColumn12.Name = "xrDailyTotalColumn12";
            this.xrDailyTotalColumn12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn12.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary5, "xrSummary5");
            xrsummary5.IgnoreNullValues = true;
            xrsummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn12.Summary = xrsummary5;
            // 
            // xrDailyTotalColumn11
            // 
            this.xrDailyTotalColumn11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column11")});
            resources.ApplyResources(this.xrDailyTotalColumn11, "xrDailyTotalColumn11");
            this.xrDailyTotalColumn11.Name = "xrDailyTotalColumn11";
            this.xrDailyTotalColumn11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn11.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary6, "xrSummary6");
            xrsummary6.IgnoreNullValues = true;
            xrsummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn11.Summary = xrsummary6;
            // 
            // xrLabel10
            // 
            resources.ApplyResources(this.xrLabel10, "xrLabel10");
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrDailyTotalColumn01
            // 
            this.xrDailyTotalColumn01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01")});
            resources.ApplyResources(this.xrDailyTotalColumn01, "xrDailyTotalColumn01");
            this.xrDailyTotalColumn01.Name = "xrDailyTotalColumn01";
            this.xrDailyTotalColumn01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn01.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary7, "xrSummary7");
            xrsummary7.IgnoreNullValues = true;
            xrsummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn01.Summary = xrsummary7;
            // 
            // xrDailyTotalColumn02
            // 
            this.xrDailyTotalColumn02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02")});
            resources.ApplyResources(this.xrDailyTotalColumn02, "xrDailyTotalColumn02");
            this.xrDailyTotalColumn02.Name = "xrDailyTotalColumn02";
            this.xrDailyTotalColumn02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn02.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary8, "xrSummary8");
            xrsummary8.IgnoreNullValues = true;
            xrsummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn02.Summary = xrsummary8;
            // 
            // xrDailyTotalColumn03
            // 
            this.xrDailyTotalColumn03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03")});
            resources.ApplyResources(this.xrDailyTotalColumn03, "xrDailyTotalColumn03");
            this.xrDailyTotalColumn03.Name = "xrDailyTotalColumn03";
            this.xrDailyTotalColumn03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn03.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary9, "xrSummary9");
            xrsummary9.IgnoreNullValues = true;
            xrsummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn03.Summary = xrsummary9;
            // 
            // xrDailyTotalColumn04
            // 
            this.xrDailyTotalColumn04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04")});
            resources.ApplyResources(this.xrDailyTotalColumn04, "xrDailyTotalColumn04");
            this.xrDailyTotalColumn04.Name = "xrDailyTotalColumn04";
            this.xrDailyTotalColumn04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn04.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary10, "xrSummary10");
            xrsummary10.IgnoreNullValues = true;
            xrsummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn04.Summary = xrsummary10;
            // 
            // xrDailyTotalColumn05
            // 
            this.xrDailyTotalColumn05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05")});
            resources.ApplyResources(this.xrDailyTotalColumn05, "xrDailyTotalColumn05");
            this.xrDailyTotalColumn05.Name = "xrDailyTotalColumn05";
            this.xrDailyTotalColumn05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn05.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary11, "xrSummary11");
            xrsummary11.IgnoreNullValues = true;
            xrsummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn05.Summary = xrsummary11;
            // 
            // xrDailyTotalColumn06
            // 
            this.xrDailyTotalColumn06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column06")});
            resources.ApplyResources(this.xrDailyTotalColumn06, "xrDailyTotalColumn06");
            this.xrDailyTotalColumn06.Name = "xrDailyTotalColumn06";
            this.xrDailyTotalColumn06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn06.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary12, "xrSummary12");
            xrsummary12.IgnoreNullValues = true;
            xrsummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn06.Summary = xrsummary12;
            // 
            // xrDailyTotalColumn07
            // 
            this.xrDailyTotalColumn07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column07")});
            resources.ApplyResources(this.xrDailyTotalColumn07, "xrDailyTotalColumn07");
            this.xrDailyTotalColumn07.Name = "xrDailyTotalColumn07";
            this.xrDailyTotalColumn07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn07.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary13, "xrSummary13");
            xrsummary13.IgnoreNullValues = true;
            xrsummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn07.Summary = xrsummary13;
            // 
            // xrDailyTotalColumn08
            // 
            this.xrDailyTotalColumn08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column08")});
            resources.ApplyResources(this.xrDailyTotalColumn08, "xrDailyTotalColumn08");
            this.xrDailyTotalColumn08.Name = "xrDailyTotalColumn08";
            this.xrDailyTotalColumn08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn08.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary14, "xrSummary14");
            xrsummary14.IgnoreNullValues = true;
            xrsummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn08.Summary = xrsummary14;
            // 
            // xrDailyTotalColumn09
            // 
            this.xrDailyTotalColumn09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column09")});
            resources.ApplyResources(this.xrDailyTotalColumn09, "xrDailyTotalColumn09");
            this.xrDailyTotalColumn09.Name = "xrDailyTotalColumn09";
            this.xrDailyTotalColumn09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn09.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary15, "xrSummary15");
            xrsummary15.IgnoreNullValues = true;
            xrsummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn09.Summary = xrsummary15;
            // 
            // xrDailyTotalColumn10
            // 
            this.xrDailyTotalColumn10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column10")});
            resources.ApplyResources(this.xrDailyTotalColumn10, "xrDailyTotalColumn10");
            this.xrDailyTotalColumn10.Name = "xrDailyTotalColumn10";
            this.xrDailyTotalColumn10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn10.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary16, "xrSummary16");
            xrsummary16.IgnoreNullValues = true;
            xrsummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn10.Summary = xrsummary16;
            // 
            // xrLabel17
            // 
            this.xrLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            resources.ApplyResources(this.xrLabel17, "xrLabel17");
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary17, "xrSummary17");
            xrsummary17.IgnoreNullValues = true;
            xrsummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrLabel17.Summary = xrsummary17;
            // 
            // xrLabel11
            // 
            this.xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            resources.ApplyResources(this.xrLabel11, "xrLabel11");
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.StyleName = "xrControlStyleHeadingLeft";
            resources.ApplyResources(xrsummary18, "xrSummary18");
            xrsummary18.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrsummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrLabel11.Summary = xrsummary18;
            this.xrLabel11.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.GetAmPeakHourFactorResult);
            this.xrLabel11.SummaryReset += new System.EventHandler(this.ResetPeakHourFactor);
            this.xrLabel11.SummaryRowChanged += new System.EventHandler(this.UpdatePeakHourFactor);
            // 
            // xrLabel23
            // 
            this.xrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            resources.ApplyResources(this.xrLabel23, "xrLabel23");
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.StyleName = "xrControlStyleHeadingLeft";
            resources.ApplyResources(xrsummary19, "xrSummary19");
            xrsummary19.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrsummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrLabel23.Summary = xrsummary19;
            this.xrLabel23.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.GetPmPeakHourFactorResult);
            // 
            // xrLabel22
            // 
            resources.ApplyResources(this.xrLabel22, "xrLabel22");
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrLabel44
            // 
            this.xrLabel44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Started")});
            resources.ApplyResources(this.xrLabel44, "xrLabel44");
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel44.StyleName = "xrControlStyleHeadingLeft";
            resources.ApplyResources(xrsummary20, "xrSummary20");
            xrsummary20.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrsummary20.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrLabel44.Summary = xrsummary20;
            this.xrLabel44.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.ReturnAmPeak);
            this.xrLabel44.SummaryReset += new System.EventHandler(this.ResetAmPeak);
            this.xrLabel44.SummaryRowChanged += new System.EventHandler(this.UpdateAmPeak);
            // 
            // xrLabel45
            // 
            this.xrLabel45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Started")});
            resources.ApplyResources(this.xrLabel45, "xrLabel45");
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.StyleName = "xrControlStyleHeadingLeft";
            resources.ApplyResources(xrsummary21, "xrSummary21");
            xrsummary21.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrsummary21.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrLabel45.Summary = xrsummary21;
            this.xrLabel45.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.ReturnPmPeak);
            this.xrLabel45.SummaryReset += new System.EventHandler(this.ResetPmPeak);
            this.xrLabel45.SummaryRowChanged += new System.EventHandler(this.UpdatePmPeak);
            // 
            // xrLabel43
            // 
            resources.ApplyResources(this.xrLabel43, "xrLabel43");
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel43.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrLabel42
            // 
            resources.ApplyResources(this.xrLabel42, "xrLabel42");
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.StyleName = "xrControlStyleHeadingLeft";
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
            this.xrGrandTotalColumn16,
            this.xrGrandTotalColumn15,
            this.xrGrandTotalColumn14,
            this.xrGrandTotalColumn13,
            this.xrGrandTotalColumn12,
            this.xrGrandTotalColumn11,
            this.xrMaxIntervalColumn16,
            this.xrMaxIntervalColumn15,
            this.xrMaxIntervalColumn14,
            this.xrMaxIntervalColumn13,
            this.xrMaxIntervalColumn12,
            this.xrMaxIntervalColumn11,
            this.xrAverageColumn16,
            this.xrAverageColumn15,
            this.xrAverageColumn14,
            this.xrAverageColumn13,
            this.xrAverageColumn12,
            this.xrAverageColumn11,
            this.xrAverageColumn01,
            this.xrMaxIntervalColumn01,
            this.xrGrandTotalColumn01,
            this.xrGrandTotalColumn02,
            this.xrMaxIntervalColumn02,
            this.xrAverageColumn02,
            this.xrAverageColumn03,
            this.xrMaxIntervalColumn03,
            this.xrGrandTotalColumn03,
            this.xrGrandTotalColumn04,
            this.xrMaxIntervalColumn04,
            this.xrAverageColumn04,
            this.xrAverageColumn05,
            this.xrMaxIntervalColumn05,
            this.xrGrandTotalColumn05,
            this.xrGrandTotalColumn06,
            this.xrMaxIntervalColumn06,
            this.xrAverageColumn06,
            this.xrAverageColumn07,
            this.xrMaxIntervalColumn07,
            this.xrGrandTotalColumn07,
            this.xrAverageColumn08,
            this.xrMaxIntervalColumn08,
            this.xrGrandTotalColumn08,
            this.xrAverageColumn09,
            this.xrMaxIntervalColumn09,
            this.xrGrandTotalColumn09,
            this.xrAverageColumn10,
            this.xrMaxIntervalColumn10,
            this.xrGrandTotalColumn10,
            this.xrLabel35,
            this.xrLabel52,
            this.xrLabel28,
            this.xrLabelFooterDetail,
            this.xrLabel46,
            this.xrLabel29,
            this.xrLabel18});
            resources.ApplyResources(this.ReportFooter, "ReportFooter");
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrGrandTotalColumn16
            // 
            this.xrGrandTotalColumn16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column16")});
            resources.ApplyResources(this.xrGrandTotalColumn16, "xrGrandTotalColumn16");
            this.xrGrandTotalColumn16.Name = "xrGrandTotalColumn16";
            this.xrGrandTotalColumn16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn16.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary22, "xrSummary22");
            xrsummary22.IgnoreNullValues = true;
            xrsummary22.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn16.Summary = xrsummary22;
            // 
            // xrGrandTotalColumn15
            // 
            this.xrGrandTotalColumn15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column15")});
            resources.ApplyResources(this.xrGrandTotalColumn15, "xrGrandTotalColumn15");
            this.xrGrandTotalColumn15.Name = "xrGrandTotalColumn15";
            this.xrGrandTotalColumn15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn15.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary23, "xrSummary23");
            xrsummary23.IgnoreNullValues = true;
            xrsummary23.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn15.Summary = xrsummary23;
            // 
            // xrGrandTotalColumn14
            // 
            this.xrGrandTotalColumn14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column14")});
            resources.ApplyResources(this.xrGrandTotalColumn14, "xrGrandTotalColumn14");
            this.xrGrandTotalColumn14.Name = "xrGrandTotalColumn14";
            this.xrGrandTotalColumn14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn14.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary24, "xrSummary24");
            xrsummary24.IgnoreNullValues = true;
            xrsummary24.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn14.Summary = xrsummary24;
            // 
            // xrGrandTotalColumn13
            // 
            this.xrGrandTotalColumn13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column13")});
            resources.ApplyResources(this.xrGrandTotalColumn13, "xrGrandTotalColumn13");
            this.xrGrandTotalColumn13.Name = "xrGrandTotalColumn13";
            this.xrGrandTotalColumn13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn13.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary25, "xrSummary25");
            xrsummary25.IgnoreNullValues = true;
            xrsummary25.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn13.Summary = xrsummary25;
            // 
            // xrGrandTotalColumn12
            // 
            this.xrGrandTotalColumn12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column12")});
            resources.ApplyResources(this.xrGrandTotalColumn12, "xrGrandTotalColumn12");
            this.xrGrandTotalColumn12.Name = "xrGrandTotalColumn12";
            this.xrGrandTotalColumn12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn12.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary26, "xrSummary26");
            xrsummary26.IgnoreNullValues = true;
            xrsummary26.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn12.Summary = xrsummary26;
            // 
            // xrGrandTotalColumn11
            // 
            this.xrGrandTotalColumn11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column11")});
            resources.ApplyResources(this.xrGrandTotalColumn11, "xrGrandTotalColumn11");
            this.xrGrandTotalColumn11.Name = "xrGrandTotalColumn11";
            this.xrGrandTotalColumn11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn11.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary27, "xrSummary27");
            xrsummary27.IgnoreNullValues = true;
            xrsummary27.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn11.Summary = xrsummary27;
            // 
            // xrMaxIntervalColumn16
            // 
            this.xrMaxIntervalColumn16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column16")});
            resources.ApplyResources(this.xrMaxIntervalColumn16, "xrMaxIntervalColumn16");
            this.xrMaxIntervalColumn16.Name = "xrMaxIntervalColumn16";
            this.xrMaxIntervalColumn16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn16.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary28, "xrSummary28");
            xrsummary28.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary28.IgnoreNullValues = true;
            xrsummary28.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn16.Summary = xrsummary28;
            // 
            // xrMaxIntervalColumn15
            // 
            this.xrMaxIntervalColumn15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column15")});
            resources.ApplyResources(this.xrMaxIntervalColumn15, "xrMaxIntervalColumn15");
            this.xrMaxIntervalColumn15.Name = "xrMaxIntervalColumn15";
            this.xrMaxIntervalColumn15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn15.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary29, "xrSummary29");
            xrsummary29.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary29.IgnoreNullValues = true;
            xrsummary29.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn15.Summary = xrsummary29;
            // 
            // xrMaxIntervalColumn14
            // 
            this.xrMaxIntervalColumn14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column14")});
            resources.ApplyResources(this.xrMaxIntervalColumn14, "xrMaxIntervalColumn14");
            this.xrMaxIntervalColumn14.Name = "xrMaxIntervalColumn14";
            this.xrMaxIntervalColumn14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn14.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary30, "xrSummary30");
            xrsummary30.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary30.IgnoreNullValues = true;
            xrsummary30.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn14.Summary = xrsummary30;
            // 
            // xrMaxIntervalColumn13
            // 
            this.xrMaxIntervalColumn13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column13")});
            resources.ApplyResources(this.xrMaxIntervalColumn13, "xrMaxIntervalColumn13");
            this.xrMaxIntervalColumn13.Name = "xrMaxIntervalColumn13";
            this.xrMaxIntervalColumn13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn13.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary31, "xrSummary31");
            xrsummary31.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary31.IgnoreNullValues = true;
            xrsummary31.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn13.Summary = xrsummary31;
            // 
            // xrMaxIntervalColumn12
            // 
            this.xrMaxIntervalColumn12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column12")});
            resources.ApplyResources(this.xrMaxIntervalColumn12, "xrMaxIntervalColumn12");
            this.xrMaxIntervalColumn12.Name = "xrMaxIntervalColumn12";
            this.xrMaxIntervalColumn12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn12.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary32, "xrSummary32");
            xrsummary32.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary32.IgnoreNullValues = true;
            xrsummary32.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn12.Summary = xrsummary32;
            // 
            // xrMaxIntervalColumn11
            // 
            this.xrMaxIntervalColumn11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column11")});
            resources.ApplyResources(this.xrMaxIntervalColumn11, "xrMaxIntervalColumn11");
            this.xrMaxIntervalColumn11.Name = "xrMaxIntervalColumn11";
            this.xrMaxIntervalColumn11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn11.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary33, "xrSummary33");
            xrsummary33.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary33.IgnoreNullValues = true;
            xrsummary33.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn11.Summary = xrsummary33;
            // 
            // xrAverageColumn16
            // 
            this.xrAverageColumn16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column16")});
            resources.ApplyResources(this.xrAverageColumn16, "xrAverageColumn16");
            this.xrAverageColumn16.Name = "xrAverageColumn16";
            this.xrAverageColumn16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn16.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary34, "xrSummary34");
            xrsummary34.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary34.IgnoreNullValues = true;
            xrsummary34.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn16.Summary = xrsummary34;
            // 
            // xrAverageColumn15
            // 
            this.xrAverageColumn15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column15")});
            resources.ApplyResources(this.xrAverageColumn15, "xrAverageColumn15");
            this.xrAverageColumn15.Name = "xrAverageColumn15";
            this.xrAverageColumn15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn15.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary35, "xrSummary35");
            xrsummary35.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary35.IgnoreNullValues = true;
            xrsummary35.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn15.Summary = xrsummary35;
            // 
            // xrAverageColumn14
            // 
            this.xrAverageColumn14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column14")});
            resources.ApplyResources(this.xrAverageColumn14, "xrAverageColumn14");
            this.xrAverageColumn14.Name = "xrAverageColumn14";
            this.xrAverageColumn14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn14.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary36, "xrSummary36");
            xrsummary36.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary36.IgnoreNullValues = true;
            xrsummary36.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn14.Summary = xrsummary36;
            // 
            // xrAverageColumn13
            // 
            this.xrAverageColumn13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column13")});
            resources.ApplyResources(this.xrAverageColumn13, "xrAverageColumn13");
            this.xrAverageColumn13.Name = "xrAverageColumn13";
            this.xrAverageColumn13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn13.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary37, "xrSummary37");
            xrsummary37.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary37.IgnoreNullValues = true;
            xrsummary37.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn13.Summary = xrsummary37;
            // 
            // xrAverageColumn12
            // 
            this.xrAverageColumn12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column12")});
            resources.ApplyResources(this.xrAverageColumn12, "xrAverageColumn12");
            this.xrAverageColumn12.Name = "xrAverageColumn12";
            this.xrAverageColumn12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn12.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary38, "xrSummary38");
            xrsummary38.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary38.IgnoreNullValues = true;
            xrsummary38.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn12.Summary = xrsummary38;
            // 
            // xrAverageColumn11
            // 
            this.xrAverageColumn11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column11")});
            resources.ApplyResources(this.xrAverageColumn11, "xrAverageColumn11");
            this.xrAverageColumn11.Name = "xrAverageColumn11";
            this.xrAverageColumn11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn11.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary39, "xrSummary39");
            xrsummary39.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary39.IgnoreNullValues = true;
            xrsummary39.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn11.Summary = xrsummary39;
            // 
            // xrAverageColumn01
            // 
            this.xrAverageColumn01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01")});
            resources.ApplyResources(this.xrAverageColumn01, "xrAverageColumn01");
            this.xrAverageColumn01.Name = "xrAverageColumn01";
            this.xrAverageColumn01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn01.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary40, "xrSummary40");
            xrsummary40.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary40.IgnoreNullValues = true;
            xrsummary40.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn01.Summary = xrsummary40;
            // 
            // xrMaxIntervalColumn01
            // 
            this.xrMaxIntervalColumn01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01")});
            resources.ApplyResources(this.xrMaxIntervalColumn01, "xrMaxIntervalColumn01");
            this.xrMaxIntervalColumn01.Name = "xrMaxIntervalColumn01";
            this.xrMaxIntervalColumn01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn01.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary41, "xrSummary41");
            xrsummary41.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary41.IgnoreNullValues = true;
            xrsummary41.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn01.Summary = xrsummary41;
            // 
            // xrGrandTotalColumn01
            // 
            this.xrGrandTotalColumn01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01")});
            resources.ApplyResources(this.xrGrandTotalColumn01, "xrGrandTotalColumn01");
            this.xrGrandTotalColumn01.Name = "xrGrandTotalColumn01";
            this.xrGrandTotalColumn01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn01.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary42, "xrSummary42");
            xrsummary42.IgnoreNullValues = true;
            xrsummary42.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn01.Summary = xrsummary42;
            // 
            // xrGrandTotalColumn02
            // 
            this.xrGrandTotalColumn02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02")});
            resources.ApplyResources(this.xrGrandTotalColumn02, "xrGrandTotalColumn02");
            this.xrGrandTotalColumn02.Name = "xrGrandTotalColumn02";
            this.xrGrandTotalColumn02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn02.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary43, "xrSummary43");
            xrsummary43.IgnoreNullValues = true;
            xrsummary43.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn02.Summary = xrsummary43;
            // 
            // xrMaxIntervalColumn02
            // 
            this.xrMaxIntervalColumn02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02")});
            resources.ApplyResources(this.xrMaxIntervalColumn02, "xrMaxIntervalColumn02");
            this.xrMaxIntervalColumn02.Name = "xrMaxIntervalColumn02";
            this.xrMaxIntervalColumn02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn02.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary44, "xrSummary44");
            xrsummary44.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary44.IgnoreNullValues = true;
            xrsummary44.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn02.Summary = xrsummary44;
            // 
            // xrAverageColumn02
            // 
            this.xrAverageColumn02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02")});
            resources.ApplyResources(this.xrAverageColumn02, "xrAverageColumn02");
            this.xrAverageColumn02.Name = "xrAverageColumn02";
            this.xrAverageColumn02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn02.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary45, "xrSummary45");
            xrsummary45.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary45.IgnoreNullValues = true;
            xrsummary45.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn02.Summary = xrsummary45;
            // 
            // xrAverageColumn03
            // 
            this.xrAverageColumn03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03")});
            resources.ApplyResources(this.xrAverageColumn03, "xrAverageColumn03");
            this.xrAverageColumn03.Name = "xrAverageColumn03";
            this.xrAverageColumn03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn03.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary46, "xrSummary46");
            xrsummary46.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary46.IgnoreNullValues = true;
            xrsummary46.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn03.Summary = xrsummary46;
            // 
            // xrMaxIntervalColumn03
            // 
            this.xrMaxIntervalColumn03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03")});
            resources.ApplyResources(this.xrMaxIntervalColumn03, "xrMaxIntervalColumn03");
            this.xrMaxIntervalColumn03.Name = "xrMaxIntervalColumn03";
            this.xrMaxIntervalColumn03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn03.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary47, "xrSummary47");
            xrsummary47.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary47.IgnoreNullValues = true;
            xrsummary47.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn03.Summary = xrsummary47;
            // 
            // xrGrandTotalColumn03
            // 
            this.xrGrandTotalColumn03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03")});
            resources.ApplyResources(this.xrGrandTotalColumn03, "xrGrandTotalColumn03");
            this.xrGrandTotalColumn03.Name = "xrGrandTotalColumn03";
            this.xrGrandTotalColumn03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn03.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary48, "xrSummary48");
            xrsummary48.IgnoreNullValues = true;
            xrsummary48.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn03.Summary = xrsummary48;
            // 
            // xrGrandTotalColumn04
            // 
            this.xrGrandTotalColumn04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04")});
            resources.ApplyResources(this.xrGrandTotalColumn04, "xrGrandTotalColumn04");
            this.xrGrandTotalColumn04.Name = "xrGrandTotalColumn04";
            this.xrGrandTotalColumn04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn04.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary49, "xrSummary49");
            xrsummary49.IgnoreNullValues = true;
            xrsummary49.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn04.Summary = xrsummary49;
            // 
            // xrMaxIntervalColumn04
            // 
            this.xrMaxIntervalColumn04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04")});
            resources.ApplyResources(this.xrMaxIntervalColumn04, "xrMaxIntervalColumn04");
            this.xrMaxIntervalColumn04.Name = "xrMaxIntervalColumn04";
            this.xrMaxIntervalColumn04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn04.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary50, "xrSummary50");
            xrsummary50.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary50.IgnoreNullValues = true;
            xrsummary50.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn04.Summary = xrsummary50;
            // 
            // xrAverageColumn04
            // 
            this.xrAverageColumn04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04")});
            resources.ApplyResources(this.xrAverageColumn04, "xrAverageColumn04");
            this.xrAverageColumn04.Name = "xrAverageColumn04";
            this.xrAverageColumn04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn04.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary51, "xrSummary51");
            xrsummary51.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary51.IgnoreNullValues = true;
            xrsummary51.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn04.Summary = xrsummary51;
            // 
            // xrAverageColumn05
            // 
            this.xrAverageColumn05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05")});
            resources.ApplyResources(this.xrAverageColumn05, "xrAverageColumn05");
            this.xrAverageColumn05.Name = "xrAverageColumn05";
            this.xrAverageColumn05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn05.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary52, "xrSummary52");
            xrsummary52.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary52.IgnoreNullValues = true;
            xrsummary52.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn05.Summary = xrsummary52;
            // 
            // xrMaxIntervalColumn05
            // 
            this.xrMaxIntervalColumn05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05")});
            resources.ApplyResources(this.xrMaxIntervalColumn05, "xrMaxIntervalColumn05");
            this.xrMaxIntervalColumn05.Name = "xrMaxIntervalColumn05";
            this.xrMaxIntervalColumn05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn05.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary53, "xrSummary53");
            xrsummary53.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary53.IgnoreNullValues = true;
            xrsummary53.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn05.Summary = xrsummary53;
            // 
            // xrGrandTotalColumn05
            // 
            this.xrGrandTotalColumn05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05")});
            resources.ApplyResources(this.xrGrandTotalColumn05, "xrGrandTotalColumn05");
            this.xrGrandTotalColumn05.Name = "xrGrandTotalColumn05";
            this.xrGrandTotalColumn05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn05.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary54, "xrSummary54");
            xrsummary54.IgnoreNullValues = true;
            xrsummary54.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn05.Summary = xrsummary54;
            // 
            // xrGrandTotalColumn06
            // 
            this.xrGrandTotalColumn06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column06")});
            resources.ApplyResources(this.xrGrandTotalColumn06, "xrGrandTotalColumn06");
            this.xrGrandTotalColumn06.Name = "xrGrandTotalColumn06";
            this.xrGrandTotalColumn06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn06.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary55, "xrSummary55");
            xrsummary55.IgnoreNullValues = true;
            xrsummary55.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn06.Summary = xrsummary55;
            // 
            // xrMaxIntervalColumn06
            // 
            this.xrMaxIntervalColumn06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column06")});
            resources.ApplyResources(this.xrMaxIntervalColumn06, "xrMaxIntervalColumn06");
            this.xrMaxIntervalColumn06.Name = "xrMaxIntervalColumn06";
            this.xrMaxIntervalColumn06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn06.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary56, "xrSummary56");
            xrsummary56.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary56.IgnoreNullValues = true;
            xrsummary56.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn06.Summary = xrsummary56;
            // 
            // xrAverageColumn06
            // 
            this.xrAverageColumn06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column06")});
            resources.ApplyResources(this.xrAverageColumn06, "xrAverageColumn06");
            this.xrAverageColumn06.Name = "xrAverageColumn06";
            this.xrAverageColumn06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn06.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary57, "xrSummary57");
            xrsummary57.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary57.IgnoreNullValues = true;
            xrsummary57.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn06.Summary = xrsummary57;
            // 
            // xrAverageColumn07
            // 
            this.xrAverageColumn07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column07")});
            resources.ApplyResources(this.xrAverageColumn07, "xrAverageColumn07");
            this.xrAverageColumn07.Name = "xrAverageColumn07";
            this.xrAverageColumn07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn07.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary58, "xrSummary58");
            xrsummary58.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary58.IgnoreNullValues = true;
            xrsummary58.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn07.Summary = xrsummary58;
            // 
            // xrMaxIntervalColumn07
            // 
            this.xrMaxIntervalColumn07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column07")});
            resources.ApplyResources(this.xrMaxIntervalColumn07, "xrMaxIntervalColumn07");
            this.xrMaxIntervalColumn07.Name = "xrMaxIntervalColumn07";
            this.xrMaxIntervalColumn07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn07.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary59, "xrSummary59");
            xrsummary59.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary59.IgnoreNullValues = true;
            xrsummary59.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn07.Summary = xrsummary59;
            // 
            // xrGrandTotalColumn07
            // 
            this.xrGrandTotalColumn07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column07")});
            resources.ApplyResources(this.xrGrandTotalColumn07, "xrGrandTotalColumn07");
            this.xrGrandTotalColumn07.Name = "xrGrandTotalColumn07";
            this.xrGrandTotalColumn07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn07.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary60, "xrSummary60");
            xrsummary60.IgnoreNullValues = true;
            xrsummary60.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn07.Summary = xrsummary60;
            // 
            // xrAverageColumn08
            // 
            this.xrAverageColumn08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column08")});
            resources.ApplyResources(this.xrAverageColumn08, "xrAverageColumn08");
            this.xrAverageColumn08.Name = "xrAverageColumn08";
            this.xrAverageColumn08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn08.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary61, "xrSummary61");
            xrsummary61.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary61.IgnoreNullValues = true;
            xrsummary61.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn08.Summary = xrsummary61;
            // 
            // xrMaxIntervalColumn08
            // 
            this.xrMaxIntervalColumn08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column08")});
            resources.ApplyResources(this.xrMaxIntervalColumn08, "xrMaxIntervalColumn08");
            this.xrMaxIntervalColumn08.Name = "xrMaxIntervalColumn08";
            this.xrMaxIntervalColumn08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn08.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary62, "xrSummary62");
            xrsummary62.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary62.IgnoreNullValues = true;
            xrsummary62.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn08.Summary = xrsummary62;
            // 
            // xrGrandTotalColumn08
            // 
            this.xrGrandTotalColumn08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column08")});
            resources.ApplyResources(this.xrGrandTotalColumn08, "xrGrandTotalColumn08");
            this.xrGrandTotalColumn08.Name = "xrGrandTotalColumn08";
            this.xrGrandTotalColumn08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn08.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary63, "xrSummary63");
            xrsummary63.IgnoreNullValues = true;
            xrsummary63.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn08.Summary = xrsummary63;
            // 
            // xrAverageColumn09
            // 
            this.xrAverageColumn09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column09")});
            resources.ApplyResources(this.xrAverageColumn09, "xrAverageColumn09");
            this.xrAverageColumn09.Name = "xrAverageColumn09";
            this.xrAverageColumn09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn09.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary64, "xrSummary64");
            xrsummary64.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary64.IgnoreNullValues = true;
            xrsummary64.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn09.Summary = xrsummary64;
            // 
            // xrMaxIntervalColumn09
            // 
            this.xrMaxIntervalColumn09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column09")});
            resources.ApplyResources(this.xrMaxIntervalColumn09, "xrMaxIntervalColumn09");
            this.xrMaxIntervalColumn09.Name = "xrMaxIntervalColumn09";
            this.xrMaxIntervalColumn09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn09.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary65, "xrSummary65");
            xrsummary65.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary65.IgnoreNullValues = true;
            xrsummary65.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn09.Summary = xrsummary65;
            // 
            // xrGrandTotalColumn09
            // 
            this.xrGrandTotalColumn09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column09")});
            resources.ApplyResources(this.xrGrandTotalColumn09, "xrGrandTotalColumn09");
            this.xrGrandTotalColumn09.Name = "xrGrandTotalColumn09";
            this.xrGrandTotalColumn09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn09.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary66, "xrSummary66");
            xrsummary66.IgnoreNullValues = true;
            xrsummary66.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn09.Summary = xrsummary66;
            // 
            // xrAverageColumn10
            // 
            this.xrAverageColumn10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column10")});
            resources.ApplyResources(this.xrAverageColumn10, "xrAverageColumn10");
            this.xrAverageColumn10.Name = "xrAverageColumn10";
            this.xrAverageColumn10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn10.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary67, "xrSummary67");
            xrsummary67.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary67.IgnoreNullValues = true;
            xrsummary67.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn10.Summary = xrsummary67;
            // 
            // xrMaxIntervalColumn10
            // 
            this.xrMaxIntervalColumn10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column10")});
            resources.ApplyResources(this.xrMaxIntervalColumn10, "xrMaxIntervalColumn10");
            this.xrMaxIntervalColumn10.Name = "xrMaxIntervalColumn10";
            this.xrMaxIntervalColumn10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn10.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary68, "xrSummary68");
            xrsummary68.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary68.IgnoreNullValues = true;
            xrsummary68.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn10.Summary = xrsummary68;
            // 
            // xrGrandTotalColumn10
            // 
            this.xrGrandTotalColumn10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column10")});
            resources.ApplyResources(this.xrGrandTotalColumn10, "xrGrandTotalColumn10");
            this.xrGrandTotalColumn10.Name = "xrGrandTotalColumn10";
            this.xrGrandTotalColumn10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn10.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary69, "xrSummary69");
            xrsummary69.IgnoreNullValues = true;
            xrsummary69.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn10.Summary = xrsummary69;
            // 
            // xrLabel35
            // 
            this.xrLabel35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            resources.ApplyResources(this.xrLabel35, "xrLabel35");
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary70, "xrSummary70");
            xrsummary70.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrsummary70.IgnoreNullValues = true;
            xrsummary70.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrLabel35.Summary = xrsummary70;
            // 
            // xrLabel52
            // 
            this.xrLabel52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            resources.ApplyResources(this.xrLabel52, "xrLabel52");
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel52.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary71, "xrSummary71");
            xrsummary71.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrsummary71.IgnoreNullValues = true;
            xrsummary71.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrLabel52.Summary = xrsummary71;
            // 
            // xrLabel28
            // 
            this.xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            resources.ApplyResources(this.xrLabel28, "xrLabel28");
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrsummary72, "xrSummary72");
            xrsummary72.IgnoreNullValues = true;
            xrsummary72.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrLabel28.Summary = xrsummary72;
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
            // xrLabel29
            // 
            resources.ApplyResources(this.xrLabel29, "xrLabel29");
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrLabel18
            // 
            resources.ApplyResources(this.xrLabel18, "xrLabel18");
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.StyleName = "xrControlStyleHeadingLeft";
            // 
            // FifteenMinuteInterval
            // 
            this.FifteenMinuteInterval.Condition = "[Parameters.PeakHourFactorVisible] == True";
            this.FifteenMinuteInterval.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.FifteenMinuteInterval.Name = "FifteenMinuteInterval";
            // 
            // xrVolumeSummaryChart
            // 
            resources.ApplyResources(this.xrVolumeSummaryChart, "xrVolumeSummaryChart");
            this.xrVolumeSummaryChart.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrVolumeSummaryChart.DataMember = "DataRows";
            swiftPlotDiagram1.AxisX.Label.TextPattern = "{A:g}";
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            swiftPlotDiagram1.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
            swiftPlotDiagram1.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            swiftPlotDiagram1.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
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
            // ActiveColumnCount
            // 
            resources.ApplyResources(this.ActiveColumnCount, "ActiveColumnCount");
            this.ActiveColumnCount.Name = "ActiveColumnCount";
            this.ActiveColumnCount.Type = typeof(short);
            this.ActiveColumnCount.ValueInfo = "1";
            this.ActiveColumnCount.Visible = false;
            // 
            // CommonHeader
            // 
            resources.ApplyResources(this.CommonHeader, "CommonHeader");
            this.CommonHeader.Name = "CommonHeader";
            this.CommonHeader.ReportSource = new CommonHeader();
            this.CommonHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CommonHeader_BeforePrint);
            // 
            // TwentyFourHourPeriods
            // 
            this.TwentyFourHourPeriods.DataMember = "DataRows";
            this.TwentyFourHourPeriods.Name = "TwentyFourHourPeriods";
            this.TwentyFourHourPeriods.GetValue += new DevExpress.XtraReports.UI.GetValueEventHandler(this.TwentyFourHourPeriodsSinceReportStart);
            // 
            // PeakHourFactorVisible
            // 
            resources.ApplyResources(this.PeakHourFactorVisible, "PeakHourFactorVisible");
            this.PeakHourFactorVisible.Name = "PeakHourFactorVisible";
            this.PeakHourFactorVisible.Type = typeof(bool);
            this.PeakHourFactorVisible.ValueInfo = "False";
            this.PeakHourFactorVisible.Visible = false;
            // 
            // VolumeReportLandscapeContinuous
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.PageFooter,
            this.ReportHeader,
            this.DetailReport});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.TwentyFourHourPeriods});
            this.DataSource = this.bindingSource1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.FifteenMinuteInterval});
            resources.ApplyResources(this, "$this");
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
            this.Column16Label,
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
    }
}
