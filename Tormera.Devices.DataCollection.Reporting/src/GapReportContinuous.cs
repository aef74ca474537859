/*
 * Builds the gap report over 24-hour periods on a landscape template, with per-lane, all-lane and
 * grand totals and a summary chart, all laid out in the designer fields declared here. The event
 * handlers here fill in the rest at print time. The common header subreport gets the report's
 * parameters and title, and the same handler hides columns past the ActiveColumnCount parameter. A
 * visibility handler drops the lane and grand totals for ranges of one day or less. A binding
 * handler turns row numbers into labels, and a chart handler limits the legend to active series.
 * All of them read the data through ReportableData, which casts the base report's data to
 * ReportableBinnedData on each access.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Tormera.Common;
using System;
using System.ComponentModel;
using System.Globalization;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.Reporting.Templates;
using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    public partial class GapReportContinuous : ReportTemplateLandscape
    {
        /// <summary>
        /// Object data source for the report's bands; what it is bound to is set up by the designer
        /// code.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource bindingSource1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelStartDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// Daily total labels, one per class column numbered 01 to 15, matching the fifteen
        /// ColumnNNLabel parameters.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn05;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn04;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn03;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn02;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel DailyTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn05;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn04;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn03;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn02;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn01;
        /// <summary>
        /// One caption parameter per class column, 01 to 15; the printed layout always has fifteen
        /// slots, and ActiveColumnCount decides how many of them take part.
        /// </summary>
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
        /// <summary>
        /// Number of class columns in use, read as an Int16 both when hiding columns in
        /// CommonHeader_BeforePrint and when UpdateLegendText decides which chart series keep a
        /// legend entry.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter ActiveColumnCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel70;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private DevExpress.XtraReports.UI.XRLabel xrLabel65;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRLabel xrLabelLane;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn15;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn14;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn13;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn12;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn11;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn10;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn09;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn08;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn07;
        private DevExpress.XtraReports.UI.XRLabel ClassHeadingColumn06;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn15;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn14;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn13;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn12;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn11;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn10;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn09;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn08;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn07;
        private DevExpress.XtraReports.UI.XRLabel DailyTotalColumn06;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        /// <summary>
        /// Per-lane total footer, shown only for ranges longer than one day (see
        /// UpdateFieldVisibility).
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel95;
        /// <summary>
        /// Lane total counts per class column; the LanePercentageColumn labels below give the
        /// matching shares.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn01;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn02;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn03;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn04;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn05;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn06;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn07;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn08;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn09;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn10;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn11;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn12;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn13;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn14;
        private DevExpress.XtraReports.UI.XRLabel LaneTotalColumn15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupAllLanesByDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabelAllLanesStartDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn15;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn14;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn13;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn12;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn11;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn10;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn09;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn08;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn07;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn06;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn05;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn04;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn03;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn02;
        private DevExpress.XtraReports.UI.XRLabel SummaryClassHeadingColumn01;
        private DevExpress.XtraReports.UI.XRLabel xrLabelAllLanes;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel112;
        private DevExpress.XtraReports.UI.XRLabel xrLabel96;
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        private DevExpress.XtraReports.UI.XRLabel xrLabel98;
        private DevExpress.XtraReports.UI.XRLabel xrLabel99;
        private DevExpress.XtraReports.UI.XRLabel xrLabel100;
        private DevExpress.XtraReports.UI.XRLabel xrLabel101;
        private DevExpress.XtraReports.UI.XRLabel xrLabel102;
        private DevExpress.XtraReports.UI.XRLabel xrLabel103;
        private DevExpress.XtraReports.UI.XRLabel xrLabel104;
        private DevExpress.XtraReports.UI.XRLabel xrLabel105;
        private DevExpress.XtraReports.UI.XRLabel xrLabel106;
        private DevExpress.XtraReports.UI.XRLabel xrLabel107;
        private DevExpress.XtraReports.UI.XRLabel xrLabel108;
        private DevExpress.XtraReports.UI.XRLabel xrLabel109;
        private DevExpress.XtraReports.UI.XRLabel xrLabel110;
        private DevExpress.XtraReports.UI.XRLabel xrLabel111;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter4;
        /// <summary>
        /// Summary total counts per class column for all lanes together.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn01;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn02;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn03;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn04;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn05;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn06;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn07;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn08;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn09;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn10;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn11;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn12;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn13;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn14;
        private DevExpress.XtraReports.UI.XRLabel SummaryTotalColumn15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel128;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        /// <summary>
        /// Shared header subreport; its parameters and title are filled in CommonHeader_BeforePrint
        /// each time it prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport CommonHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        /// <summary>
        /// Daily percentage labels, one per class column, sitting beside the DailyTotalColumn
        /// counts.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn01;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn02;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn03;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn04;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn05;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn06;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn07;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn08;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn09;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn10;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn11;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn12;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn13;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn14;
        private DevExpress.XtraReports.UI.XRLabel DailyPercentageColumn15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel157;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn01;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn02;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn03;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn04;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn05;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn06;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn07;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn08;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn09;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn10;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn11;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn12;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn13;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn14;
        private DevExpress.XtraReports.UI.XRLabel LanePercentageColumn15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel173;
        /// <summary>
        /// All-lane daily percentage labels, one per class column, for the all-lanes section.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn01;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn02;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn03;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn04;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn05;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn06;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn07;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn08;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn09;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn10;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn11;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn12;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn13;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn14;
        private DevExpress.XtraReports.UI.XRLabel AllLaneDailyPercentageColumn15;
        /// <summary>
        /// Detail band holding the summary chart, printed after the tabular sections.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand SummaryGraphBand;
        private DevExpress.XtraReports.UI.DetailBand SummaryGraph;
        /// <summary>
        /// Summary chart; the constructor gives it a custom palette and UpdateLegendText trims its
        /// legend to the active columns.
        /// </summary>
        private DevExpress.XtraReports.UI.XRChart SummaryChart;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFooterDetail;
        private DevExpress.XtraReports.Parameters.Parameter FooterDetail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        /// <summary>
        /// Panel holding the grand total and total percentage labels; it is hidden together with
        /// GroupFooter2 when the range is one day or less.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel xrPanelGrandTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel129;
        /// <summary>
        /// Grand total and total percentage labels; they are declared out of column order, so match
        /// them by the number in each name, not by their position here.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn15;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn14;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn14;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn13;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn13;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn12;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn12;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn11;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn11;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn10;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn10;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn09;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn09;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn08;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn15;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn08;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn07;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn06;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn06;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn05;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn05;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn04;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn04;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn03;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn03;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn02;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn02;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn01;
        private DevExpress.XtraReports.UI.XRLabel GrandTotalColumn01;
        private DevExpress.XtraReports.UI.XRLabel xrLabel189;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentageColumn07;
        private DevExpress.XtraReports.UI.XRLabel xrLabelGrandTotal;
        /// <summary>
        /// Calculated field for the 24-hour period index; TwentyFourHourPeriodsSinceReportStart has
        /// the GetValueEventArgs signature used to supply such values.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField TwentyFourHourPeriods;
        private DevExpress.XtraReports.Parameters.Parameter ActiveChannelCount;

        public GapReportContinuous()
        {
            // Must run first: it creates SummaryChart and xrLabelAllLanes, so the two lines below
            // would hit null fields before it.
            InitializeComponent();
            // Extension call that swaps the chart's default colours for the custom palette before
            // anything is drawn.
            this.SummaryChart.SetTormeraCustomPalette();

            // Sets the bookmark text for the all-lanes section, so the report's document map has
            // an entry that jumps to it.
            this.xrLabelAllLanes.Bookmark = Resources.AllLanesBookmarkText;
        }

        /// <summary>
        /// Not cached: each read calls ReportableDataAs again, so every handler below sees whatever
        /// data the report holds at that moment.
        /// </summary>
        private ReportableBinnedData ReportableData => ReportableDataAs<ReportableBinnedData>();

        /// <summary>
        /// Binding handler that swaps the bound row number for its display label from
        /// GetLabelForRow on the report data.
        /// </summary>
        private void GetLabelForRow(object sender, BindingEventArgs e)
        {
            // The bound value must be a boxed int; a null or any other boxed type makes the
            // unboxing cast throw instead of printing a label.
            e.Value = this.GetLabelForRow(ReportableData, (int)e.Value);
        }

        /// <summary>
        /// Runs before the shared header subreport prints; besides feeding the header, it sets this
        /// report's display name and hides the unused class columns.
        /// </summary>
        private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            // Checks that the event's sender is an XRSubreport before the cast below.
            ValidateParameter.IsInstanceOfType<XRSubreport>(() => sender, null);
            var xrSubreport = sender as XRSubreport;
            if (xrSubreport != null)
            {
                // Copies the report data's parameters into the header's own report, so the header
                // shows the same range and settings as the body.
                xrSubreport.ReportSource.CopyParametersFrom(ReportableData);
                // Written after the copy, so whatever CopyParametersFrom put in ReportTitle, the
                // header ends up with the gap-summary title.
                xrSubreport.ReportSource.Parameters["ReportTitle"].Value = Resources.ReportTitle_GapSummary24HourChunks;
            }

            // Gives this report the same gap-summary title as its display name, so the header and
            // the report name agree.
            this.SetDisplayName(ReportableData, Resources.ReportTitle_GapSummary24HourChunks);
            // Convert.ToInt16 parses strings with invariant culture, so a count of "5" gives 5 on
            // any machine; a null value gives 0, and anything over 32767 throws an
            // OverflowException.
            this.HideColumnsGreaterThan(Convert.ToInt16(Parameters["ActiveColumnCount"].Value, CultureInfo.InvariantCulture), null);
        }

        /// <summary>
        /// Before-print handler that decides whether the lane totals and grand totals appear at
        /// all, based only on the length of the report range.
        /// </summary>
        private void UpdateFieldVisibility(object sender, CancelEventArgs e)
        {
            // Show these bands ony if report range is more than one day
            var isMultipleDaysReport = ((DateTime)ReportDataTo.Value).Subtract(((DateTime)ReportDataFrom.Value)).TotalDays > 1;
            // With a single day the lane footer would only repeat the daily totals, so it is
            // hidden.
            this.GroupFooter2.Visible = isMultipleDaysReport;
            // The grand total panel follows the same rule, so lane and grand totals always appear
            // or vanish together.
            this.xrPanelGrandTotal.Visible = isMultipleDaysReport;
        }

        /// <summary>
        /// Chart CustomDrawSeries handler, called per series as the chart draws, that keeps legend
        /// entries only for active columns.
        /// </summary>
        private void UpdateLegendText(object sender, CustomDrawSeriesEventArgs e)
        {
            // Treats SeriesID as a zero-based column index, so series must be added in class
            // column order for labels to line up.
            var index = e.Series.SeriesID;
            // With ActiveColumnCount 5, series 0 to 4 are active and series 5 to 14 are not; the
            // parameter is converted again on every call, so a change shows up on the next draw.
            bool seriesActive = index < Convert.ToInt16(Parameters["ActiveColumnCount"].Value, CultureInfo.InvariantCulture);
            e.LegendMarkerVisible = seriesActive;
            e.LegendTextVisible = seriesActive;
            // Active series take their caption from GetLabelForColumn with the same index;
            // inactive ones get empty text, and their marker is hidden as well, so no blank
            // entries remain.
            e.LegendText = seriesActive ? this.GetLabelForColumn(ReportableData, index) : string.Empty;
        }

        /// <summary>
        /// Hands the calculated-field request straight to
        /// GetNumberOfTwentyFourHourPeriodsSinceReportStart, passing the same sender and event
        /// arguments.
        /// </summary>
        private void TwentyFourHourPeriodsSinceReportStart(object sender, GetValueEventArgs e)
        {
            GetNumberOfTwentyFourHourPeriodsSinceReportStart(sender, e);
        }

        #region Designer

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
            // Only disposes the designer container on an explicit dispose; finalizer calls with
            // disposing false skip managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, even when components is null, so the base report releases its own
            // resources too.
            base.Dispose(disposing);
        }

        #endregion
    }
}
