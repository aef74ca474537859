#pragma warning disable CS0436
using System;

namespace Tormera.Devices.DataCollection.Reporting
{
    public class VolumeReportLandscape : Tormera.Devices.DataCollection.Reporting.Templates.ReportTemplateLandscape
    {
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource bindingSource1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn05;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn04;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn03;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn02;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn05;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn04;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn03;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn02;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeTotal;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotal;
        private DevExpress.XtraReports.UI.XRChart xrVolumeSummaryChart;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn01;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn02;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn03;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn04;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn05;
        private DevExpress.XtraReports.UI.XRLabel xrAverage;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn01;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn02;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn03;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn04;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn05;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotal;
        private DevExpress.XtraReports.UI.XRLabel xrTotal;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn05;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn04;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn03;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn02;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn01;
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn01;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn02;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn03;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn04;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn05;
        private DevExpress.XtraReports.UI.XRLabel xrMaxInterval;
        private DevExpress.XtraReports.Parameters.Parameter ActiveColumnCount;
        private DevExpress.XtraReports.UI.XRSubreport CommonHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFooterDetail;
        private DevExpress.XtraReports.Parameters.Parameter FooterDetail;
        private DevExpress.XtraReports.UI.FormattingRule VisibleIfFifteenMinuteInterval;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.Parameters.Parameter PeakHourFactorVisible;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn07;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn06;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn10;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn09;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn08;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn07;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn06;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn10;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn09;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn08;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn10;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn09;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn08;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn07;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn06;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn10;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn10;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn10;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn09;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn09;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn09;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn08;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn08;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn08;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn07;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn07;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn07;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn06;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn06;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn06;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn15;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn14;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn13;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn12;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn11;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn15;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn14;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn13;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn12;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn11;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn15;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn14;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn13;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn12;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn11;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn15;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn14;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn13;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn12;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn11;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn15;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn14;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn13;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn12;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn11;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn15;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn14;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn13;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn12;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn11;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeColumn16;
        private DevExpress.XtraReports.UI.XRLabel xrVolumeHeadingColumn16;
        private DevExpress.XtraReports.Parameters.Parameter Column16Label;
        private DevExpress.XtraReports.UI.XRLabel xrDailyTotalColumn16;
        private DevExpress.XtraReports.UI.XRLabel xrGrandTotalColumn16;
        private DevExpress.XtraReports.UI.XRLabel xrMaxIntervalColumn16;
        private DevExpress.XtraReports.UI.XRLabel xrAverageColumn16;
        private System.ComponentModel.IContainer components = null;

        #region Designer generated code

        public VolumeReportLandscape() : base()
        {
            InitializeComponent();

            XtraChartExtensions.SetTormeraCustomPalette(xrVolumeSummaryChart);
        }

        private global::DataCollection.Reporting.Abstractions.ReportableBinnedData ReportableData => this.ReportableDataAs<global::DataCollection.Reporting.Abstractions.ReportableBinnedData>();

        private void UpdateLegendText(object sender, DevExpress.XtraCharts.CustomDrawSeriesEventArgs e)
        {
            int columnIndex = e.Series.SeriesID + 1;
            bool visible = columnIndex <= Convert.ToInt16(Parameters["ActiveColumnCount"].Value, System.Globalization.CultureInfo.InvariantCulture);

            e.LegendMarkerVisible = visible;
            e.LegendTextVisible = visible;
            e.LegendText = Parameters[$"Column{columnIndex:00}Label"].Value.ToString();
        }

        private readonly PeakIntervalCalculator _amPeakCalculator = new PeakIntervalCalculator(IntervalFilter.Morning);
        private readonly PeakIntervalCalculator _pmPeakCalculator = new PeakIntervalCalculator(IntervalFilter.Afternoon);

        /// <summary>
        /// Handle the row changed event for the am peak summary.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">Arguments</param>
        private void UpdateAmPeak(object sender, System.EventArgs e)
        {
            _amPeakCalculator.UpdateCurrentRow((global::DataCollection.Reporting.Abstractions.ReportableBinnedDataRow)DetailReport.GetCurrentRow());
        }

        /// <summary>
        /// Resets the AM peak hour.
        /// </summary>
        /// <param name="sender">Ignored.</param>
        /// <param name="e">Ignored.</param>
        private void ResetAmPeak( object sender, System.EventArgs e)
        {
            _amPeakCalculator.Reset();
        }

        /// <summary>
        /// Retrieve the am peak hour text for this group.
        /// </summary>
        /// <param name="sender">The AM peak label.</param>
        /// <param name="e">Where we'll provide the text.</param>
        private void ReturnAmPeak(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = _amPeakCalculator.GetResultString();
            e.Handled = true;
        }

        /// <summary>
        /// Handle the row changed event of the PM peak summary.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Event arguments.</param>
        private void UpdatePmPeak(object sender, System.EventArgs e)
        {
            _pmPeakCalculator.UpdateCurrentRow((global::DataCollection.Reporting.Abstractions.ReportableBinnedDataRow)DetailReport.GetCurrentRow());
        }

        /// <summary>
        /// Resets the PM peak hour.
        /// </summary>
        /// <param name="sender">The PM peak label.</param>
        /// <param name="e">Ignored.</param>
        private void ResetPmPeak(object sender, EventArgs e)
        {
            _pmPeakCalculator.Reset();
        }

        /// <summary>
        /// Retrieve the PM peak text for this group.
        /// </summary>
        /// <param name="sender">The PM peak label.</param>
        /// <param name="e">Where we'll provide the text.</param>
        private void ReturnPmPeak(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = _pmPeakCalculator.GetResultString();
            e.Handled = true;
        }

        private void CommonHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var subreport = sender as DevExpress.XtraReports.UI.XRSubreport;
            System.Diagnostics.Debug.Assert(subreport != null, "SubReport should have been an XRSubreport.");
            subreport.ReportSource.CopyParametersFrom(ReportableData);
            subreport.ReportSource.Parameters["ReportTitle"].Value = Properties.Resources.ReportTitle_VolumeReport;

            this.SetDisplayName(ReportableData, Properties.Resources.ReportTitle_VolumeReport);
            this.HideColumnsGreaterThan(Convert.ToInt16(Parameters["ActiveColumnCount"].Value, System.Globalization.CultureInfo.InvariantCulture), null);
        }

        private readonly PeakHourFactorCalculator _amPeakFactorCalculator = new PeakHourFactorCalculator(IntervalFilter.Morning);
        private readonly PeakHourFactorCalculator _pmPeakFactorCalculator = new PeakHourFactorCalculator(IntervalFilter.Afternoon);

        private void ResetPeakHourFactor(object sender, EventArgs e)
        {
            _amPeakFactorCalculator.Reset(ReportableData);
            _pmPeakFactorCalculator.Reset(ReportableData);
        }

        private void UpdatePeakHourFactor(object sender, System.EventArgs e)
        {
            var currentRow = (global::DataCollection.Reporting.Abstractions.ReportableBinnedDataRow)DetailReport.GetCurrentRow();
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

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VolumeReportLandscape));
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
            DevExpress.XtraReports.UI.XRSummary xrSummary29 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary30 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary31 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary32 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary33 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary34 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary35 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary36 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary37 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary38 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary39 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary40 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary41 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary42 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary43 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary44 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary45 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary46 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary47 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary48 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary49 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary50 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary51 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary52 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary53 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary54 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary55 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary56 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary57 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary58 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary59 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary60 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary61 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary62 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary63 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary64 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary65 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary66 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary67 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary68 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary69 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary70 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary71 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary72 = new DevExpress.XtraReports.UI.XRSummary();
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
            this.xrVolumeColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn09 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeColumn01 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrVolumeHeadingColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column10Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn09 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column09Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column08Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column07Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column06Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeHeadingColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column05Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column04Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column03Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column02Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrVolumeHeadingColumn01 = new DevExpress.XtraReports.UI.XRLabel();
            this.Column01Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrDailyTotalColumn16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn09 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.VisibleIfFifteenMinuteInterval = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDailyTotalColumn01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrGrandTotalColumn16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn09 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn09 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn09 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelFooterDetail = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterDetail = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxIntervalColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMaxInterval = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverageColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotalColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrGrandTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVolumeSummaryChart = new DevExpress.XtraReports.UI.XRChart();
            this.ActiveColumnCount = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.xrVolumeColumn10,
            this.xrVolumeColumn09,
            this.xrVolumeColumn08,
            this.xrVolumeColumn07,
            this.xrVolumeColumn06,
            this.xrVolumeTotal,
            this.xrVolumeColumn05,
            this.xrVolumeColumn04,
            this.xrVolumeColumn03,
            this.xrVolumeColumn02,
            this.xrVolumeColumn01,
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
            // xrVolumeColumn10
            // 
            resources.ApplyResources(this.xrVolumeColumn10, "xrVolumeColumn10");
            this.xrVolumeColumn10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column10", "{0:0}")});
            this.xrVolumeColumn10.Name = "xrVolumeColumn10";
            this.xrVolumeColumn10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn10.StyleName = "xrControlStyleNormal";
            // 
            // xrVolumeColumn09
            // 
            resources.ApplyResources(this.xrVolumeColumn09, "xrVolumeColumn09");
            this.xrVolumeColumn09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column09", "{0:0}")});
            this.xrVolumeColumn09.Name = "xrVolumeColumn09";
            this.xrVolumeColumn09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn09.StyleName = "xrControlStyleNormal";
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
            // xrVolumeColumn07
            // 
            resources.ApplyResources(this.xrVolumeColumn07, "xrVolumeColumn07");
            this.xrVolumeColumn07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column07", "{0:0}")});
            this.xrVolumeColumn07.Name = "xrVolumeColumn07";
            this.xrVolumeColumn07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn07.StyleName = "xrControlStyleNormal";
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
            // xrVolumeTotal
            // 
            resources.ApplyResources(this.xrVolumeTotal, "xrVolumeTotal");
            this.xrVolumeTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal", "{0:0}")});
            this.xrVolumeTotal.Name = "xrVolumeTotal";
            this.xrVolumeTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeTotal.StyleName = "xrControlStyleNormal";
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
            // xrVolumeColumn04
            // 
            resources.ApplyResources(this.xrVolumeColumn04, "xrVolumeColumn04");
            this.xrVolumeColumn04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04", "{0:0}")});
            this.xrVolumeColumn04.Name = "xrVolumeColumn04";
            this.xrVolumeColumn04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn04.StyleName = "xrControlStyleNormal";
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
            // xrVolumeColumn02
            // 
            resources.ApplyResources(this.xrVolumeColumn02, "xrVolumeColumn02");
            this.xrVolumeColumn02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02", "{0:0}")});
            this.xrVolumeColumn02.Name = "xrVolumeColumn02";
            this.xrVolumeColumn02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVolumeColumn02.StyleName = "xrControlStyleNormal";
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
            // xrLabel2
            // 
            resources.ApplyResources(this.xrLabel2, "xrLabel2");
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.IntervalLabel")});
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
            this.xrVolumeHeadingColumn10,
            this.xrVolumeHeadingColumn09,
            this.xrVolumeHeadingColumn08,
            this.xrVolumeHeadingColumn07,
            this.xrVolumeHeadingColumn06,
            this.xrTotal,
            this.xrVolumeHeadingColumn05,
            this.xrVolumeHeadingColumn04,
            this.xrVolumeHeadingColumn03,
            this.xrVolumeHeadingColumn02,
            this.xrVolumeHeadingColumn01,
            this.xrLabel25,
            this.xrLabel1});
            resources.ApplyResources(this.GroupHeader1, "GroupHeader1");
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("StartDay", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrVolumeHeadingColumn16
            // 
            resources.ApplyResources(this.xrVolumeHeadingColumn16, "xrVolumeHeadingColumn16");
            this.xrVolumeHeadingColumn16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column16Label, "Text", "")});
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
            resources.ApplyResources(this.xrVolumeHeadingColumn15, "xrVolumeHeadingColumn15");
            this.xrVolumeHeadingColumn15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column15Label, "Text", "")});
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
            resources.ApplyResources(this.xrVolumeHeadingColumn14, "xrVolumeHeadingColumn14");
            this.xrVolumeHeadingColumn14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column14Label, "Text", "")});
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
            resources.ApplyResources(this.xrVolumeHeadingColumn13, "xrVolumeHeadingColumn13");
            this.xrVolumeHeadingColumn13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column13Label, "Text", "")});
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
            resources.ApplyResources(this.xrVolumeHeadingColumn12, "xrVolumeHeadingColumn12");
            this.xrVolumeHeadingColumn12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column12Label, "Text", "")});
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
            resources.ApplyResources(this.xrVolumeHeadingColumn11, "xrVolumeHeadingColumn11");
            this.xrVolumeHeadingColumn11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column11Label, "Text", "")});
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
            // xrVolumeHeadingColumn10
            // 
            resources.ApplyResources(this.xrVolumeHeadingColumn10, "xrVolumeHeadingColumn10");
            this.xrVolumeHeadingColumn10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column10Label, "Text", "")});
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
            // xrVolumeHeadingColumn09
            // 
            resources.ApplyResources(this.xrVolumeHeadingColumn09, "xrVolumeHeadingColumn09");
            this.xrVolumeHeadingColumn09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column09Label, "Text", "")});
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
            // xrVolumeHeadingColumn08
            // 
            resources.ApplyResources(this.xrVolumeHeadingColumn08, "xrVolumeHeadingColumn08");
            this.xrVolumeHeadingColumn08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column08Label, "Text", "")});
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
            // xrVolumeHeadingColumn07
            // 
            resources.ApplyResources(this.xrVolumeHeadingColumn07, "xrVolumeHeadingColumn07");
            this.xrVolumeHeadingColumn07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column07Label, "Text", "")});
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
            // xrVolumeHeadingColumn06
            // 
            resources.ApplyResources(this.xrVolumeHeadingColumn06, "xrVolumeHeadingColumn06");
            this.xrVolumeHeadingColumn06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column06Label, "Text", "")});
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
            // xrTotal
            // 
            resources.ApplyResources(this.xrTotal, "xrTotal");
            this.xrTotal.Name = "xrTotal";
            this.xrTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTotal.StyleName = "xrControlStyleHeading";
            // 
            // xrVolumeHeadingColumn05
            // 
            resources.ApplyResources(this.xrVolumeHeadingColumn05, "xrVolumeHeadingColumn05");
            this.xrVolumeHeadingColumn05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column05Label, "Text", "")});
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
            // xrVolumeHeadingColumn04
            // 
            resources.ApplyResources(this.xrVolumeHeadingColumn04, "xrVolumeHeadingColumn04");
            this.xrVolumeHeadingColumn04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column04Label, "Text", "")});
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
            // xrVolumeHeadingColumn03
            // 
            resources.ApplyResources(this.xrVolumeHeadingColumn03, "xrVolumeHeadingColumn03");
            this.xrVolumeHeadingColumn03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column03Label, "Text", "")});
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
            // xrVolumeHeadingColumn02
            // 
            resources.ApplyResources(this.xrVolumeHeadingColumn02, "xrVolumeHeadingColumn02");
            this.xrVolumeHeadingColumn02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column02Label, "Text", "")});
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
            // xrVolumeHeadingColumn01
            // 
            resources.ApplyResources(this.xrVolumeHeadingColumn01, "xrVolumeHeadingColumn01");
            this.xrVolumeHeadingColumn01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Column01Label, "Text", "")});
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
            // xrLabel25
            // 
            resources.ApplyResources(this.xrLabel25, "xrLabel25");
            this.xrLabel25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.StartDay", "{0:dddd, MMMM dd, yyyy}"),
            new DevExpress.XtraReports.UI.XRBinding("Bookmark", null, "DataRows.StartDay", "{0:dddd, MMMM d, yyyy}")});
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
            this.xrDailyTotalColumn16,
            this.xrDailyTotalColumn15,
            this.xrDailyTotalColumn14,
            this.xrDailyTotalColumn13,
            this.xrDailyTotalColumn12,
            this.xrDailyTotalColumn11,
            this.xrDailyTotalColumn10,
            this.xrDailyTotalColumn09,
            this.xrDailyTotalColumn08,
            this.xrDailyTotalColumn07,
            this.xrDailyTotalColumn06,
            this.xrLabel42,
            this.xrLabel43,
            this.xrLabel44,
            this.xrLabel45,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel23,
            this.xrLabel22,
            this.xrDailyTotal,
            this.xrDailyTotalColumn05,
            this.xrDailyTotalColumn04,
            this.xrDailyTotalColumn03,
            this.xrDailyTotalColumn02,
            this.xrDailyTotalColumn01,
            this.xrLabel8});
            resources.ApplyResources(this.GroupFooter1, "GroupFooter1");
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrDailyTotalColumn16
            // 
            resources.ApplyResources(this.xrDailyTotalColumn16, "xrDailyTotalColumn16");
            this.xrDailyTotalColumn16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column16")});
            this.xrDailyTotalColumn16.Name = "xrDailyTotalColumn16";
            this.xrDailyTotalColumn16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn16.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary1, "xrSummary1");
            xrSummary1.IgnoreNullValues = true;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn16.Summary = xrSummary1;
            // 
            // xrDailyTotalColumn15
            // 
            resources.ApplyResources(this.xrDailyTotalColumn15, "xrDailyTotalColumn15");
            this.xrDailyTotalColumn15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column15")});
            this.xrDailyTotalColumn15.Name = "xrDailyTotalColumn15";
            this.xrDailyTotalColumn15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn15.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary2, "xrSummary2");
            xrSummary2.IgnoreNullValues = true;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn15.Summary = xrSummary2;
            // 
            // xrDailyTotalColumn14
            // 
            resources.ApplyResources(this.xrDailyTotalColumn14, "xrDailyTotalColumn14");
            this.xrDailyTotalColumn14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column14")});
            this.xrDailyTotalColumn14.Name = "xrDailyTotalColumn14";
            this.xrDailyTotalColumn14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn14.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary3, "xrSummary3");
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn14.Summary = xrSummary3;
            // 
            // xrDailyTotalColumn13
            // 
            resources.ApplyResources(this.xrDailyTotalColumn13, "xrDailyTotalColumn13");
            this.xrDailyTotalColumn13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column13")});
            this.xrDailyTotalColumn13.Name = "xrDailyTotalColumn13";
            this.xrDailyTotalColumn13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn13.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary4, "xrSummary4");
            xrSummary4.IgnoreNullValues = true;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn13.Summary = xrSummary4;
            // 
            // xrDailyTotalColumn12
            // 
            resources.ApplyResources(this.xrDailyTotalColumn12, "xrDailyTotalColumn12");
            this.xrDailyTotalColumn12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column12")});
            this.xrDailyTotalColumn12.Name = "xrDailyTotalColumn12";
            this.xrDailyTotalColumn12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn12.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary5, "xrSummary5");
            xrSummary5.IgnoreNullValues = true;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn12.Summary = xrSummary5;
            // 
            // xrDailyTotalColumn11
            // 
            resources.ApplyResources(this.xrDailyTotalColumn11, "xrDailyTotalColumn11");
            this.xrDailyTotalColumn11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column11")});
            this.xrDailyTotalColumn11.Name = "xrDailyTotalColumn11";
            this.xrDailyTotalColumn11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn11.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary6, "xrSummary6");
            xrSummary6.IgnoreNullValues = true;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn11.Summary = xrSummary6;
            // 
            // xrDailyTotalColumn10
            // 
            resources.ApplyResources(this.xrDailyTotalColumn10, "xrDailyTotalColumn10");
            this.xrDailyTotalColumn10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column10")});
            this.xrDailyTotalColumn10.Name = "xrDailyTotalColumn10";
            this.xrDailyTotalColumn10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn10.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary7, "xrSummary7");
            xrSummary7.IgnoreNullValues = true;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn10.Summary = xrSummary7;
            // 
            // xrDailyTotalColumn09
            // 
            resources.ApplyResources(this.xrDailyTotalColumn09, "xrDailyTotalColumn09");
            this.xrDailyTotalColumn09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column09")});
            this.xrDailyTotalColumn09.Name = "xrDailyTotalColumn09";
            this.xrDailyTotalColumn09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn09.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary8, "xrSummary8");
            xrSummary8.IgnoreNullValues = true;
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn09.Summary = xrSummary8;
            // 
            // xrDailyTotalColumn08
            // 
            resources.ApplyResources(this.xrDailyTotalColumn08, "xrDailyTotalColumn08");
            this.xrDailyTotalColumn08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column08")});
            this.xrDailyTotalColumn08.Name = "xrDailyTotalColumn08";
            this.xrDailyTotalColumn08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn08.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary9, "xrSummary9");
            xrSummary9.IgnoreNullValues = true;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn08.Summary = xrSummary9;
            // 
            // xrDailyTotalColumn07
            // 
            resources.ApplyResources(this.xrDailyTotalColumn07, "xrDailyTotalColumn07");
            this.xrDailyTotalColumn07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column07")});
            this.xrDailyTotalColumn07.Name = "xrDailyTotalColumn07";
            this.xrDailyTotalColumn07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn07.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary10, "xrSummary10");
            xrSummary10.IgnoreNullValues = true;
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn07.Summary = xrSummary10;
            // 
            // xrDailyTotalColumn06
            // 
            resources.ApplyResources(this.xrDailyTotalColumn06, "xrDailyTotalColumn06");
            this.xrDailyTotalColumn06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column06")});
            this.xrDailyTotalColumn06.Name = "xrDailyTotalColumn06";
            this.xrDailyTotalColumn06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn06.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary11, "xrSummary11");
            xrSummary11.IgnoreNullValues = true;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn06.Summary = xrSummary11;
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
            resources.ApplyResources(this.xrLabel44, "xrLabel44");
            this.xrLabel44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Started")});
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel44.StyleName = "xrControlStyleHeadingLeft";
            resources.ApplyResources(xrSummary12, "xrSummary12");
            xrSummary12.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrLabel44.Summary = xrSummary12;
            this.xrLabel44.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.ReturnAmPeak);
            this.xrLabel44.SummaryReset += new System.EventHandler(this.ResetAmPeak);
            this.xrLabel44.SummaryRowChanged += new System.EventHandler(this.UpdateAmPeak);
            // 
            // xrLabel45
            // 
            resources.ApplyResources(this.xrLabel45, "xrLabel45");
            this.xrLabel45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Started")});
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.StyleName = "xrControlStyleHeadingLeft";
            resources.ApplyResources(xrSummary13, "xrSummary13");
            xrSummary13.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrLabel45.Summary = xrSummary13;
            this.xrLabel45.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.ReturnPmPeak);
            this.xrLabel45.SummaryReset += new System.EventHandler(this.ResetPmPeak);
            this.xrLabel45.SummaryRowChanged += new System.EventHandler(this.UpdatePmPeak);
            // 
            // xrLabel11
            // 
            resources.ApplyResources(this.xrLabel11, "xrLabel11");
            this.xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            this.xrLabel11.FormattingRules.Add(this.VisibleIfFifteenMinuteInterval);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.StyleName = "xrControlStyleHeadingLeft";
            resources.ApplyResources(xrSummary14, "xrSummary14");
            xrSummary14.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrLabel11.Summary = xrSummary14;
            this.xrLabel11.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.GetAmPeakHourFactorResult);
            this.xrLabel11.SummaryReset += new System.EventHandler(this.ResetPeakHourFactor);
            this.xrLabel11.SummaryRowChanged += new System.EventHandler(this.UpdatePeakHourFactor);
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
            resources.ApplyResources(this.xrLabel23, "xrLabel23");
            this.xrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            this.xrLabel23.FormattingRules.Add(this.VisibleIfFifteenMinuteInterval);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.StyleName = "xrControlStyleHeadingLeft";
            resources.ApplyResources(xrSummary15, "xrSummary15");
            xrSummary15.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrLabel23.Summary = xrSummary15;
            this.xrLabel23.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.GetPmPeakHourFactorResult);
            // 
            // xrLabel22
            // 
            resources.ApplyResources(this.xrLabel22, "xrLabel22");
            this.xrLabel22.FormattingRules.Add(this.VisibleIfFifteenMinuteInterval);
            this.xrLabel22.Multiline = true;
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrDailyTotal
            // 
            resources.ApplyResources(this.xrDailyTotal, "xrDailyTotal");
            this.xrDailyTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            this.xrDailyTotal.Name = "xrDailyTotal";
            this.xrDailyTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotal.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary16, "xrSummary16");
            xrSummary16.IgnoreNullValues = true;
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotal.Summary = xrSummary16;
            // 
            // xrDailyTotalColumn05
            // 
            resources.ApplyResources(this.xrDailyTotalColumn05, "xrDailyTotalColumn05");
            this.xrDailyTotalColumn05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05")});
            this.xrDailyTotalColumn05.Name = "xrDailyTotalColumn05";
            this.xrDailyTotalColumn05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn05.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary17, "xrSummary17");
            xrSummary17.IgnoreNullValues = true;
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn05.Summary = xrSummary17;
            // 
            // xrDailyTotalColumn04
            // 
            resources.ApplyResources(this.xrDailyTotalColumn04, "xrDailyTotalColumn04");
            this.xrDailyTotalColumn04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04")});
            this.xrDailyTotalColumn04.Name = "xrDailyTotalColumn04";
            this.xrDailyTotalColumn04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn04.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary18, "xrSummary18");
            xrSummary18.IgnoreNullValues = true;
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn04.Summary = xrSummary18;
            // 
            // xrDailyTotalColumn03
            // 
            resources.ApplyResources(this.xrDailyTotalColumn03, "xrDailyTotalColumn03");
            this.xrDailyTotalColumn03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03")});
            this.xrDailyTotalColumn03.Name = "xrDailyTotalColumn03";
            this.xrDailyTotalColumn03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn03.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary19, "xrSummary19");
            xrSummary19.IgnoreNullValues = true;
            xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn03.Summary = xrSummary19;
            // 
            // xrDailyTotalColumn02
            // 
            resources.ApplyResources(this.xrDailyTotalColumn02, "xrDailyTotalColumn02");
            this.xrDailyTotalColumn02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02")});
            this.xrDailyTotalColumn02.Name = "xrDailyTotalColumn02";
            this.xrDailyTotalColumn02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn02.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary20, "xrSummary20");
            xrSummary20.IgnoreNullValues = true;
            xrSummary20.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn02.Summary = xrSummary20;
            // 
            // xrDailyTotalColumn01
            // 
            resources.ApplyResources(this.xrDailyTotalColumn01, "xrDailyTotalColumn01");
            this.xrDailyTotalColumn01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01")});
            this.xrDailyTotalColumn01.Name = "xrDailyTotalColumn01";
            this.xrDailyTotalColumn01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDailyTotalColumn01.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary21, "xrSummary21");
            xrSummary21.IgnoreNullValues = true;
            xrSummary21.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrDailyTotalColumn01.Summary = xrSummary21;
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
            this.xrMaxIntervalColumn16,
            this.xrAverageColumn16,
            this.xrGrandTotalColumn15,
            this.xrGrandTotalColumn14,
            this.xrGrandTotalColumn13,
            this.xrGrandTotalColumn12,
            this.xrGrandTotalColumn11,
            this.xrMaxIntervalColumn15,
            this.xrMaxIntervalColumn14,
            this.xrMaxIntervalColumn13,
            this.xrMaxIntervalColumn12,
            this.xrMaxIntervalColumn11,
            this.xrAverageColumn15,
            this.xrAverageColumn14,
            this.xrAverageColumn13,
            this.xrAverageColumn12,
            this.xrAverageColumn11,
            this.xrAverageColumn10,
            this.xrMaxIntervalColumn10,
            this.xrGrandTotalColumn10,
            this.xrAverageColumn09,
            this.xrMaxIntervalColumn09,
            this.xrGrandTotalColumn09,
            this.xrAverageColumn08,
            this.xrMaxIntervalColumn08,
            this.xrGrandTotalColumn08,
            this.xrAverageColumn07,
            this.xrMaxIntervalColumn07,
            this.xrGrandTotalColumn07,
            this.xrAverageColumn06,
            this.xrMaxIntervalColumn06,
            this.xrGrandTotalColumn06,
            this.xrLabelFooterDetail,
            this.xrLabel46,
            this.xrMaxIntervalColumn01,
            this.xrMaxIntervalColumn02,
            this.xrMaxIntervalColumn03,
            this.xrMaxIntervalColumn04,
            this.xrMaxIntervalColumn05,
            this.xrMaxInterval,
            this.xrLabel29,
            this.xrAverageColumn01,
            this.xrAverageColumn02,
            this.xrAverageColumn03,
            this.xrAverageColumn04,
            this.xrAverageColumn05,
            this.xrAverage,
            this.xrLabel18,
            this.xrGrandTotalColumn01,
            this.xrGrandTotalColumn02,
            this.xrGrandTotalColumn03,
            this.xrGrandTotalColumn04,
            this.xrGrandTotalColumn05,
            this.xrGrandTotal});
            resources.ApplyResources(this.ReportFooter, "ReportFooter");
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrGrandTotalColumn16
            // 
            resources.ApplyResources(this.xrGrandTotalColumn16, "xrGrandTotalColumn16");
            this.xrGrandTotalColumn16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column16")});
            this.xrGrandTotalColumn16.Name = "xrGrandTotalColumn16";
            this.xrGrandTotalColumn16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn16.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary22, "xrSummary22");
            xrSummary22.IgnoreNullValues = true;
            xrSummary22.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn16.Summary = xrSummary22;
            // 
            // xrMaxIntervalColumn16
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn16, "xrMaxIntervalColumn16");
            this.xrMaxIntervalColumn16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column16")});
            this.xrMaxIntervalColumn16.Name = "xrMaxIntervalColumn16";
            this.xrMaxIntervalColumn16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn16.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary23, "xrSummary23");
            xrSummary23.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary23.IgnoreNullValues = true;
            xrSummary23.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn16.Summary = xrSummary23;
            // 
            // xrAverageColumn16
            // 
            resources.ApplyResources(this.xrAverageColumn16, "xrAverageColumn16");
            this.xrAverageColumn16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column16")});
            this.xrAverageColumn16.Name = "xrAverageColumn16";
            this.xrAverageColumn16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn16.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary24, "xrSummary24");
            xrSummary24.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary24.IgnoreNullValues = true;
            xrSummary24.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn16.Summary = xrSummary24;
            // 
            // xrGrandTotalColumn15
            // 
            resources.ApplyResources(this.xrGrandTotalColumn15, "xrGrandTotalColumn15");
            this.xrGrandTotalColumn15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column15")});
            this.xrGrandTotalColumn15.Name = "xrGrandTotalColumn15";
            this.xrGrandTotalColumn15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn15.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary25, "xrSummary25");
            xrSummary25.IgnoreNullValues = true;
            xrSummary25.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn15.Summary = xrSummary25;
            // 
            // xrGrandTotalColumn14
            // 
            resources.ApplyResources(this.xrGrandTotalColumn14, "xrGrandTotalColumn14");
            this.xrGrandTotalColumn14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column14")});
            this.xrGrandTotalColumn14.Name = "xrGrandTotalColumn14";
            this.xrGrandTotalColumn14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn14.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary26, "xrSummary26");
            xrSummary26.IgnoreNullValues = true;
            xrSummary26.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn14.Summary = xrSummary26;
            // 
            // xrGrandTotalColumn13
            // 
            resources.ApplyResources(this.xrGrandTotalColumn13, "xrGrandTotalColumn13");
            this.xrGrandTotalColumn13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column13")});
            this.xrGrandTotalColumn13.Name = "xrGrandTotalColumn13";
            this.xrGrandTotalColumn13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn13.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary27, "xrSummary27");
            xrSummary27.IgnoreNullValues = true;
            xrSummary27.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn13.Summary = xrSummary27;
            // 
            // xrGrandTotalColumn12
            // 
            resources.ApplyResources(this.xrGrandTotalColumn12, "xrGrandTotalColumn12");
            this.xrGrandTotalColumn12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column12")});
            this.xrGrandTotalColumn12.Name = "xrGrandTotalColumn12";
            this.xrGrandTotalColumn12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn12.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary28, "xrSummary28");
            xrSummary28.IgnoreNullValues = true;
            xrSummary28.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn12.Summary = xrSummary28;
            // 
            // xrGrandTotalColumn11
            // 
            resources.ApplyResources(this.xrGrandTotalColumn11, "xrGrandTotalColumn11");
            this.xrGrandTotalColumn11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column11")});
            this.xrGrandTotalColumn11.Name = "xrGrandTotalColumn11";
            this.xrGrandTotalColumn11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn11.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary29, "xrSummary29");
            xrSummary29.IgnoreNullValues = true;
            xrSummary29.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn11.Summary = xrSummary29;
            // 
            // xrMaxIntervalColumn15
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn15, "xrMaxIntervalColumn15");
            this.xrMaxIntervalColumn15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column15")});
            this.xrMaxIntervalColumn15.Name = "xrMaxIntervalColumn15";
            this.xrMaxIntervalColumn15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn15.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary30, "xrSummary30");
            xrSummary30.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary30.IgnoreNullValues = true;
            xrSummary30.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn15.Summary = xrSummary30;
            // 
            // xrMaxIntervalColumn14
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn14, "xrMaxIntervalColumn14");
            this.xrMaxIntervalColumn14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column14")});
            this.xrMaxIntervalColumn14.Name = "xrMaxIntervalColumn14";
            this.xrMaxIntervalColumn14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn14.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary31, "xrSummary31");
            xrSummary31.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary31.IgnoreNullValues = true;
            xrSummary31.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn14.Summary = xrSummary31;
            // 
            // xrMaxIntervalColumn13
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn13, "xrMaxIntervalColumn13");
            this.xrMaxIntervalColumn13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column13")});
            this.xrMaxIntervalColumn13.Name = "xrMaxIntervalColumn13";
            this.xrMaxIntervalColumn13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn13.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary32, "xrSummary32");
            xrSummary32.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary32.IgnoreNullValues = true;
            xrSummary32.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn13.Summary = xrSummary32;
            // 
            // xrMaxIntervalColumn12
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn12, "xrMaxIntervalColumn12");
            this.xrMaxIntervalColumn12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column12")});
            this.xrMaxIntervalColumn12.Name = "xrMaxIntervalColumn12";
            this.xrMaxIntervalColumn12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn12.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary33, "xrSummary33");
            xrSummary33.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary33.IgnoreNullValues = true;
            xrSummary33.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn12.Summary = xrSummary33;
            // 
            // xrMaxIntervalColumn11
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn11, "xrMaxIntervalColumn11");
            this.xrMaxIntervalColumn11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column11")});
            this.xrMaxIntervalColumn11.Name = "xrMaxIntervalColumn11";
            this.xrMaxIntervalColumn11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn11.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary34, "xrSummary34");
            xrSummary34.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary34.IgnoreNullValues = true;
            xrSummary34.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn11.Summary = xrSummary34;
            // 
            // xrAverageColumn15
            // 
            resources.ApplyResources(this.xrAverageColumn15, "xrAverageColumn15");
            this.xrAverageColumn15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column15")});
            this.xrAverageColumn15.Name = "xrAverageColumn15";
            this.xrAverageColumn15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn15.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary35, "xrSummary35");
            xrSummary35.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary35.IgnoreNullValues = true;
            xrSummary35.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn15.Summary = xrSummary35;
            // 
            // xrAverageColumn14
            // 
            resources.ApplyResources(this.xrAverageColumn14, "xrAverageColumn14");
            this.xrAverageColumn14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column14")});
            this.xrAverageColumn14.Name = "xrAverageColumn14";
            this.xrAverageColumn14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn14.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary36, "xrSummary36");
            xrSummary36.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary36.IgnoreNullValues = true;
            xrSummary36.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn14.Summary = xrSummary36;
            // 
            // xrAverageColumn13
            // 
            resources.ApplyResources(this.xrAverageColumn13, "xrAverageColumn13");
            this.xrAverageColumn13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column13")});
            this.xrAverageColumn13.Name = "xrAverageColumn13";
            this.xrAverageColumn13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn13.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary37, "xrSummary37");
            xrSummary37.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary37.IgnoreNullValues = true;
            xrSummary37.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn13.Summary = xrSummary37;
            // 
            // xrAverageColumn12
            // 
            resources.ApplyResources(this.xrAverageColumn12, "xrAverageColumn12");
            this.xrAverageColumn12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column12")});
            this.xrAverageColumn12.Name = "xrAverageColumn12";
            this.xrAverageColumn12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn12.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary38, "xrSummary38");
            xrSummary38.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary38.IgnoreNullValues = true;
            xrSummary38.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn12.Summary = xrSummary38;
            // 
            // xrAverageColumn11
            // 
            resources.ApplyResources(this.xrAverageColumn11, "xrAverageColumn11");
            this.xrAverageColumn11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column11")});
            this.xrAverageColumn11.Name = "xrAverageColumn11";
            this.xrAverageColumn11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn11.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary39, "xrSummary39");
            xrSummary39.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary39.IgnoreNullValues = true;
            xrSummary39.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn11.Summary = xrSummary39;
            // 
            // xrAverageColumn10
            // 
            resources.ApplyResources(this.xrAverageColumn10, "xrAverageColumn10");
            this.xrAverageColumn10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column10")});
            this.xrAverageColumn10.Name = "xrAverageColumn10";
            this.xrAverageColumn10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn10.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary40, "xrSummary40");
            xrSummary40.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary40.IgnoreNullValues = true;
            xrSummary40.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn10.Summary = xrSummary40;
            // 
            // xrMaxIntervalColumn10
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn10, "xrMaxIntervalColumn10");
            this.xrMaxIntervalColumn10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column10")});
            this.xrMaxIntervalColumn10.Name = "xrMaxIntervalColumn10";
            this.xrMaxIntervalColumn10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn10.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary41, "xrSummary41");
            xrSummary41.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary41.IgnoreNullValues = true;
            xrSummary41.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn10.Summary = xrSummary41;
            // 
            // xrGrandTotalColumn10
            // 
            resources.ApplyResources(this.xrGrandTotalColumn10, "xrGrandTotalColumn10");
            this.xrGrandTotalColumn10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column10")});
            this.xrGrandTotalColumn10.Name = "xrGrandTotalColumn10";
            this.xrGrandTotalColumn10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn10.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary42, "xrSummary42");
            xrSummary42.IgnoreNullValues = true;
            xrSummary42.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn10.Summary = xrSummary42;
            // 
            // xrAverageColumn09
            // 
            resources.ApplyResources(this.xrAverageColumn09, "xrAverageColumn09");
            this.xrAverageColumn09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column09")});
            this.xrAverageColumn09.Name = "xrAverageColumn09";
            this.xrAverageColumn09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn09.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary43, "xrSummary43");
            xrSummary43.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary43.IgnoreNullValues = true;
            xrSummary43.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn09.Summary = xrSummary43;
            // 
            // xrMaxIntervalColumn09
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn09, "xrMaxIntervalColumn09");
            this.xrMaxIntervalColumn09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column09")});
            this.xrMaxIntervalColumn09.Name = "xrMaxIntervalColumn09";
            this.xrMaxIntervalColumn09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn09.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary44, "xrSummary44");
            xrSummary44.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary44.IgnoreNullValues = true;
            xrSummary44.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn09.Summary = xrSummary44;
            // 
            // xrGrandTotalColumn09
            // 
            resources.ApplyResources(this.xrGrandTotalColumn09, "xrGrandTotalColumn09");
            this.xrGrandTotalColumn09.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column09")});
            this.xrGrandTotalColumn09.Name = "xrGrandTotalColumn09";
            this.xrGrandTotalColumn09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn09.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary45, "xrSummary45");
            xrSummary45.IgnoreNullValues = true;
            xrSummary45.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn09.Summary = xrSummary45;
            // 
            // xrAverageColumn08
            // 
            resources.ApplyResources(this.xrAverageColumn08, "xrAverageColumn08");
            this.xrAverageColumn08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column08")});
            this.xrAverageColumn08.Name = "xrAverageColumn08";
            this.xrAverageColumn08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn08.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary46, "xrSummary46");
            xrSummary46.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary46.IgnoreNullValues = true;
            xrSummary46.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn08.Summary = xrSummary46;
            // 
            // xrMaxIntervalColumn08
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn08, "xrMaxIntervalColumn08");
            this.xrMaxIntervalColumn08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column08")});
            this.xrMaxIntervalColumn08.Name = "xrMaxIntervalColumn08";
            this.xrMaxIntervalColumn08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn08.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary47, "xrSummary47");
            xrSummary47.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary47.IgnoreNullValues = true;
            xrSummary47.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn08.Summary = xrSummary47;
            // 
            // xrGrandTotalColumn08
            // 
            resources.ApplyResources(this.xrGrandTotalColumn08, "xrGrandTotalColumn08");
            this.xrGrandTotalColumn08.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column08")});
            this.xrGrandTotalColumn08.Name = "xrGrandTotalColumn08";
            this.xrGrandTotalColumn08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn08.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary48, "xrSummary48");
            xrSummary48.IgnoreNullValues = true;
            xrSummary48.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn08.Summary = xrSummary48;
            // 
            // xrAverageColumn07
            // 
            resources.ApplyResources(this.xrAverageColumn07, "xrAverageColumn07");
            this.xrAverageColumn07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column07")});
            this.xrAverageColumn07.Name = "xrAverageColumn07";
            this.xrAverageColumn07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn07.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary49, "xrSummary49");
            xrSummary49.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary49.IgnoreNullValues = true;
            xrSummary49.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn07.Summary = xrSummary49;
            // 
            // xrMaxIntervalColumn07
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn07, "xrMaxIntervalColumn07");
            this.xrMaxIntervalColumn07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column07")});
            this.xrMaxIntervalColumn07.Name = "xrMaxIntervalColumn07";
            this.xrMaxIntervalColumn07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn07.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary50, "xrSummary50");
            xrSummary50.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary50.IgnoreNullValues = true;
            xrSummary50.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn07.Summary = xrSummary50;
            // 
            // xrGrandTotalColumn07
            // 
            resources.ApplyResources(this.xrGrandTotalColumn07, "xrGrandTotalColumn07");
            this.xrGrandTotalColumn07.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column07")});
            this.xrGrandTotalColumn07.Name = "xrGrandTotalColumn07";
            this.xrGrandTotalColumn07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn07.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary51, "xrSummary51");
            xrSummary51.IgnoreNullValues = true;
            xrSummary51.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn07.Summary = xrSummary51;
            // 
            // xrAverageColumn06
            // 
            resources.ApplyResources(this.xrAverageColumn06, "xrAverageColumn06");
            this.xrAverageColumn06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column06")});
            this.xrAverageColumn06.Name = "xrAverageColumn06";
            this.xrAverageColumn06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn06.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary52, "xrSummary52");
            xrSummary52.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary52.IgnoreNullValues = true;
            xrSummary52.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn06.Summary = xrSummary52;
            // 
            // xrMaxIntervalColumn06
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn06, "xrMaxIntervalColumn06");
            this.xrMaxIntervalColumn06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column06")});
            this.xrMaxIntervalColumn06.Name = "xrMaxIntervalColumn06";
            this.xrMaxIntervalColumn06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn06.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary53, "xrSummary53");
            xrSummary53.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary53.IgnoreNullValues = true;
            xrSummary53.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn06.Summary = xrSummary53;
            // 
            // xrGrandTotalColumn06
            // 
            resources.ApplyResources(this.xrGrandTotalColumn06, "xrGrandTotalColumn06");
            this.xrGrandTotalColumn06.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column06")});
            this.xrGrandTotalColumn06.Name = "xrGrandTotalColumn06";
            this.xrGrandTotalColumn06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn06.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary54, "xrSummary54");
            xrSummary54.IgnoreNullValues = true;
            xrSummary54.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn06.Summary = xrSummary54;
            // 
            // xrLabelFooterDetail
            // 
            resources.ApplyResources(this.xrLabelFooterDetail, "xrLabelFooterDetail");
            this.xrLabelFooterDetail.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.FooterDetail, "Text", "")});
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
            // xrMaxIntervalColumn01
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn01, "xrMaxIntervalColumn01");
            this.xrMaxIntervalColumn01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01")});
            this.xrMaxIntervalColumn01.Name = "xrMaxIntervalColumn01";
            this.xrMaxIntervalColumn01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn01.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary55, "xrSummary55");
            xrSummary55.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary55.IgnoreNullValues = true;
            xrSummary55.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn01.Summary = xrSummary55;
            // 
            // xrMaxIntervalColumn02
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn02, "xrMaxIntervalColumn02");
            this.xrMaxIntervalColumn02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02")});
            this.xrMaxIntervalColumn02.Name = "xrMaxIntervalColumn02";
            this.xrMaxIntervalColumn02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn02.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary56, "xrSummary56");
            xrSummary56.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary56.IgnoreNullValues = true;
            xrSummary56.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn02.Summary = xrSummary56;
            // 
            // xrMaxIntervalColumn03
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn03, "xrMaxIntervalColumn03");
            this.xrMaxIntervalColumn03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03")});
            this.xrMaxIntervalColumn03.Name = "xrMaxIntervalColumn03";
            this.xrMaxIntervalColumn03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn03.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary57, "xrSummary57");
            xrSummary57.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary57.IgnoreNullValues = true;
            xrSummary57.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn03.Summary = xrSummary57;
            // 
            // xrMaxIntervalColumn04
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn04, "xrMaxIntervalColumn04");
            this.xrMaxIntervalColumn04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04")});
            this.xrMaxIntervalColumn04.Name = "xrMaxIntervalColumn04";
            this.xrMaxIntervalColumn04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn04.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary58, "xrSummary58");
            xrSummary58.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary58.IgnoreNullValues = true;
            xrSummary58.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn04.Summary = xrSummary58;
            // 
            // xrMaxIntervalColumn05
            // 
            resources.ApplyResources(this.xrMaxIntervalColumn05, "xrMaxIntervalColumn05");
            this.xrMaxIntervalColumn05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05")});
            this.xrMaxIntervalColumn05.Name = "xrMaxIntervalColumn05";
            this.xrMaxIntervalColumn05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxIntervalColumn05.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary59, "xrSummary59");
            xrSummary59.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary59.IgnoreNullValues = true;
            xrSummary59.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxIntervalColumn05.Summary = xrSummary59;
            // 
            // xrMaxInterval
            // 
            resources.ApplyResources(this.xrMaxInterval, "xrMaxInterval");
            this.xrMaxInterval.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            this.xrMaxInterval.Name = "xrMaxInterval";
            this.xrMaxInterval.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMaxInterval.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary60, "xrSummary60");
            xrSummary60.Func = DevExpress.XtraReports.UI.SummaryFunc.Max;
            xrSummary60.IgnoreNullValues = true;
            xrSummary60.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrMaxInterval.Summary = xrSummary60;
            // 
            // xrLabel29
            // 
            resources.ApplyResources(this.xrLabel29, "xrLabel29");
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrAverageColumn01
            // 
            resources.ApplyResources(this.xrAverageColumn01, "xrAverageColumn01");
            this.xrAverageColumn01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01")});
            this.xrAverageColumn01.Name = "xrAverageColumn01";
            this.xrAverageColumn01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn01.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary61, "xrSummary61");
            xrSummary61.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary61.IgnoreNullValues = true;
            xrSummary61.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn01.Summary = xrSummary61;
            // 
            // xrAverageColumn02
            // 
            resources.ApplyResources(this.xrAverageColumn02, "xrAverageColumn02");
            this.xrAverageColumn02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02")});
            this.xrAverageColumn02.Name = "xrAverageColumn02";
            this.xrAverageColumn02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn02.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary62, "xrSummary62");
            xrSummary62.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary62.IgnoreNullValues = true;
            xrSummary62.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn02.Summary = xrSummary62;
            // 
            // xrAverageColumn03
            // 
            resources.ApplyResources(this.xrAverageColumn03, "xrAverageColumn03");
            this.xrAverageColumn03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03")});
            this.xrAverageColumn03.Name = "xrAverageColumn03";
            this.xrAverageColumn03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn03.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary63, "xrSummary63");
            xrSummary63.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary63.IgnoreNullValues = true;
            xrSummary63.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn03.Summary = xrSummary63;
            // 
            // xrAverageColumn04
            // 
            resources.ApplyResources(this.xrAverageColumn04, "xrAverageColumn04");
            this.xrAverageColumn04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04")});
            this.xrAverageColumn04.Name = "xrAverageColumn04";
            this.xrAverageColumn04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn04.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary64, "xrSummary64");
            xrSummary64.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary64.IgnoreNullValues = true;
            xrSummary64.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn04.Summary = xrSummary64;
            // 
            // xrAverageColumn05
            // 
            resources.ApplyResources(this.xrAverageColumn05, "xrAverageColumn05");
            this.xrAverageColumn05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05")});
            this.xrAverageColumn05.Name = "xrAverageColumn05";
            this.xrAverageColumn05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverageColumn05.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary65, "xrSummary65");
            xrSummary65.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary65.IgnoreNullValues = true;
            xrSummary65.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverageColumn05.Summary = xrSummary65;
            // 
            // xrAverage
            // 
            resources.ApplyResources(this.xrAverage, "xrAverage");
            this.xrAverage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            this.xrAverage.Name = "xrAverage";
            this.xrAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAverage.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary66, "xrSummary66");
            xrSummary66.Func = DevExpress.XtraReports.UI.SummaryFunc.Avg;
            xrSummary66.IgnoreNullValues = true;
            xrSummary66.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrAverage.Summary = xrSummary66;
            // 
            // xrLabel18
            // 
            resources.ApplyResources(this.xrLabel18, "xrLabel18");
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrGrandTotalColumn01
            // 
            resources.ApplyResources(this.xrGrandTotalColumn01, "xrGrandTotalColumn01");
            this.xrGrandTotalColumn01.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column01")});
            this.xrGrandTotalColumn01.Name = "xrGrandTotalColumn01";
            this.xrGrandTotalColumn01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn01.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary67, "xrSummary67");
            xrSummary67.IgnoreNullValues = true;
            xrSummary67.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn01.Summary = xrSummary67;
            // 
            // xrGrandTotalColumn02
            // 
            resources.ApplyResources(this.xrGrandTotalColumn02, "xrGrandTotalColumn02");
            this.xrGrandTotalColumn02.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column02")});
            this.xrGrandTotalColumn02.Name = "xrGrandTotalColumn02";
            this.xrGrandTotalColumn02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn02.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary68, "xrSummary68");
            xrSummary68.IgnoreNullValues = true;
            xrSummary68.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn02.Summary = xrSummary68;
            // 
            // xrGrandTotalColumn03
            // 
            resources.ApplyResources(this.xrGrandTotalColumn03, "xrGrandTotalColumn03");
            this.xrGrandTotalColumn03.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column03")});
            this.xrGrandTotalColumn03.Name = "xrGrandTotalColumn03";
            this.xrGrandTotalColumn03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn03.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary69, "xrSummary69");
            xrSummary69.IgnoreNullValues = true;
            xrSummary69.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn03.Summary = xrSummary69;
            // 
            // xrGrandTotalColumn04
            // 
            resources.ApplyResources(this.xrGrandTotalColumn04, "xrGrandTotalColumn04");
            this.xrGrandTotalColumn04.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column04")});
            this.xrGrandTotalColumn04.Name = "xrGrandTotalColumn04";
            this.xrGrandTotalColumn04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn04.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary70, "xrSummary70");
            xrSummary70.IgnoreNullValues = true;
            xrSummary70.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn04.Summary = xrSummary70;
            // 
            // xrGrandTotalColumn05
            // 
            resources.ApplyResources(this.xrGrandTotalColumn05, "xrGrandTotalColumn05");
            this.xrGrandTotalColumn05.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.Column05")});
            this.xrGrandTotalColumn05.Name = "xrGrandTotalColumn05";
            this.xrGrandTotalColumn05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotalColumn05.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary71, "xrSummary71");
            xrSummary71.IgnoreNullValues = true;
            xrSummary71.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotalColumn05.Summary = xrSummary71;
            // 
            // xrGrandTotal
            // 
            resources.ApplyResources(this.xrGrandTotal, "xrGrandTotal");
            this.xrGrandTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DataRows.ColumnTotal")});
            this.xrGrandTotal.Name = "xrGrandTotal";
            this.xrGrandTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrGrandTotal.StyleName = "xrControlStyleHeading";
            resources.ApplyResources(xrSummary72, "xrSummary72");
            xrSummary72.IgnoreNullValues = true;
            xrSummary72.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrGrandTotal.Summary = xrSummary72;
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
            this.xrVolumeSummaryChart.CustomDrawSeries += UpdateLegendText;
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
            this.CommonHeader.ReportSource = new Tormera.Devices.DataCollection.Reporting.CommonHeader();
            this.CommonHeader.BeforePrint += this.CommonHeader_BeforePrint;
            // 
            // PeakHourFactorVisible
            // 
            resources.ApplyResources(this.PeakHourFactorVisible, "PeakHourFactorVisible");
            this.PeakHourFactorVisible.Name = "PeakHourFactorVisible";
            this.PeakHourFactorVisible.Type = typeof(bool);
            this.PeakHourFactorVisible.ValueInfo = "False";
            this.PeakHourFactorVisible.Visible = false;
            // 
            // VolumeReportLandscape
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
#pragma warning restore CS0436
