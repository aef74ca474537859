/*
 * Turns binned count rows into a report with a table for each day, peak intervals, chart legends
 * and a shared header. The designer wires custom group summaries to these handlers, which share
 * state through calculator fields. For each day group, the reset handler clears a calculator, the
 * row-changed handler feeds it every detail row, and the get-result handler reads it when the
 * footer prints. Chart legend entries past ActiveColumnCount are hidden. The header subreport
 * receives the data's parameters just before it prints.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;

using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.Reporting.Templates;
using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    public partial class VolumeReport : ReportTemplatePortrait
    {
        /// <summary>
        /// Reads the report's bound data as ReportableBinnedData, so parameter copying and the
        /// document name both come from that object.
        /// </summary>
        private ReportableBinnedData ReportableData
        {
            get { return ReportableDataAs<ReportableBinnedData>(); }
        }

        public VolumeReport()
        {
            InitializeComponent();
            xrVolumeSummaryChart.SetTormeraCustomPalette();
        }

        /// <summary>
        /// Each calculator keeps running state across the rows of one day group, so each one must
        /// be driven by exactly one summary's reset and row events.
        /// </summary>
        private readonly PeakIntervalCalculator _amPeakCalculator = new PeakIntervalCalculator(IntervalFilter.Morning);
        private readonly PeakIntervalCalculator _pmPeakCalculator = new PeakIntervalCalculator(IntervalFilter.Afternoon);
        private readonly PeakHourFactorCalculator _amPeakFactorCalculator = new PeakHourFactorCalculator(IntervalFilter.Morning);
        private readonly PeakHourFactorCalculator _pmPeakFactorCalculator = new PeakHourFactorCalculator(IntervalFilter.Afternoon);

        /// <summary>
        /// SeriesID is zero-based, so it is shifted by one. For example, SeriesID 4 becomes column
        /// 5 and reads "Column05Label". With ActiveColumnCount 3, that series' legend marker and
        /// text are hidden.
        /// </summary>
        private void UpdateLegendText(object sender, CustomDrawSeriesEventArgs e)
        {
            int seriesNumber = e.Series.SeriesID + 1;
            var showColumn = seriesNumber <= Convert.ToInt16(Parameters["ActiveColumnCount"].Value,
                CultureInfo.InvariantCulture);
            e.LegendMarkerVisible = showColumn;
            e.LegendTextVisible = showColumn;
            e.LegendText = Parameters[String.Format(CultureInfo.InvariantCulture, "Column{0:00}Label",
                seriesNumber)].Value.ToString();
        }


        private void UpdateAmPeak(object sender, EventArgs e)
        {
            // The cast assumes the detail band is bound to ReportableBinnedDataRow items from
            // DataRows.
            _amPeakCalculator.UpdateCurrentRow((ReportableBinnedDataRow)DetailReport.GetCurrentRow());
        }

        private void ResetAmPeak(object sender, EventArgs e)
        {
            _amPeakCalculator.Reset();
        }

        /// <summary>
        /// Setting Handled keeps the calculator's string instead of the built-in summary value.
        /// </summary>
        private void ReturnAmPeak(object sender, SummaryGetResultEventArgs e)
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

        private void ReturnPmPeak(object sender, SummaryGetResultEventArgs e)
        {
            e.Result = _pmPeakCalculator.GetResultString();
            e.Handled = true;
        }

        private void CommonHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XRSubreport subReport = sender as XRSubreport;
            Debug.Assert(subReport != null, "SubReport should have been an XRSubreport.");
            // The title is set after the parameters are copied, so the volume report title is what
            // the header shows.
            subReport.ReportSource.CopyParametersFrom(ReportableData);
            subReport.ReportSource.Parameters["ReportTitle"].Value = Resources.ReportTitle_VolumeReport;

            // set the document properties on this report.
            this.SetDisplayName(ReportableData, Resources.ReportTitle_VolumeReport);
        }

        /// <summary>
        /// Only xrLabel11's summary calls this and UpdatePeakHourFactor, so it drives both
        /// calculators; xrLabel23 only reads the PM result and depends on xrLabel11 keeping these
        /// handlers.
        /// </summary>
        private void ResetPeakHourFactor(object sender, EventArgs e)
        {
            _amPeakFactorCalculator.Reset(ReportableData);
            _pmPeakFactorCalculator.Reset(ReportableData);
        }

        private void UpdatePeakHourFactor(object sender, EventArgs e)
        {
            var row = (ReportableBinnedDataRow)DetailReport.GetCurrentRow();
            _amPeakFactorCalculator.UpdateCurrentRow(row);
            _pmPeakFactorCalculator.UpdateCurrentRow(row);
        }

        private void GetAmPeakHourFactorResult(object sender, SummaryGetResultEventArgs e)
        {
            e.Result = _amPeakFactorCalculator.GetResultString();
            e.Handled = true;
        }

        private void GetPmPeakHourFactorResult(object sender, SummaryGetResultEventArgs e)
        {
            e.Result = _pmPeakFactorCalculator.GetResultString();
            e.Handled = true;
        }
    }
}
