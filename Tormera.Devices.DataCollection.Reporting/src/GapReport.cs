/*
 * Builds a landscape gap report on top of the shared landscape template, with group bands, totals,
 * percentage labels, a summary chart and a grand-total panel. The constructor lays out the report,
 * applies the custom chart palette and bookmarks the all-lanes heading. While the report prints,
 * the handlers below read the same binned data through ReportableData. They stamp the common
 * header with parameters and the report title, hide unused columns, relabel rows, drop the lane
 * footer and grand-total panel for short periods, and trim the chart legend to the active columns.
 */
using DataCollection.Reporting.Abstractions;
using Tormera.Common;
using Tormera.Devices.DataCollection.Reporting.Templates;
using System;
using System.ComponentModel;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.Reporting.Properties;
using System.Globalization;

namespace Tormera.Devices.DataCollection.Reporting
{
    public partial class GapReport : ReportTemplateLandscape
    {
        /// <summary>
        /// Object data source that feeds the report bands; the handlers here never read it directly
        /// and get their data through ReportableData instead.
        /// </summary>
        private ObjectDataSource bindingSource1;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel25;
        private XRLabel xrLabel1;
        private GroupFooterBand GroupFooter1;
        private XRLabel DailyTotalColumn05;
        private XRLabel DailyTotalColumn04;
        private XRLabel DailyTotalColumn03;
        private XRLabel DailyTotalColumn02;
        private XRLabel DailyTotalColumn01;
        private XRLabel xrLabel8;
        private XRLabel xrLabel16;
        private XRLabel DailyTotal;
        private XRLabel xrLabel41;
        private XRLabel ClassHeadingColumn05;
        private XRLabel ClassHeadingColumn04;
        private XRLabel ClassHeadingColumn03;
        private XRLabel ClassHeadingColumn02;
        private XRLabel ClassHeadingColumn01;
        /// <summary>
        /// The fifteen column label parameters hold one heading per data column, numbered 01 to 15
        /// to match the heading, total and percentage labels with the same suffix.
        /// </summary>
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
        /// <summary>
        /// Read as a 16-bit integer both when hiding report columns and when filtering chart legend
        /// entries, so both stay in step with the same count.
        /// </summary>
        private Parameter ActiveColumnCount;
        private XRLabel xrLabel70;
        private XRLabel xrLabel69;
        private XRLabel xrLabel68;
        private XRLabel xrLabel67;
        private XRLabel xrLabel66;
        private XRLabel xrLabel65;
        private XRLabel xrLabel64;
        private XRLabel xrLabel63;
        private XRLabel xrLabel62;
        private XRLabel xrLabel61;
        private XRLabel xrLabelLane;
        private XRLabel ClassHeadingColumn15;
        private XRLabel ClassHeadingColumn14;
        private XRLabel ClassHeadingColumn13;
        private XRLabel ClassHeadingColumn12;
        private XRLabel ClassHeadingColumn11;
        private XRLabel ClassHeadingColumn10;
        private XRLabel ClassHeadingColumn09;
        private XRLabel ClassHeadingColumn08;
        private XRLabel ClassHeadingColumn07;
        private XRLabel ClassHeadingColumn06;
        private XRLabel DailyTotalColumn15;
        private XRLabel DailyTotalColumn14;
        private XRLabel DailyTotalColumn13;
        private XRLabel DailyTotalColumn12;
        private XRLabel DailyTotalColumn11;
        private XRLabel DailyTotalColumn10;
        private XRLabel DailyTotalColumn09;
        private XRLabel DailyTotalColumn08;
        private XRLabel DailyTotalColumn07;
        private XRLabel DailyTotalColumn06;
        /// <summary>
        /// Group header and footer pair; the footer's visibility is switched at print time by
        /// UpdateFieldVisibility.
        /// </summary>
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter2;
        private XRLabel xrLabel95;
        private XRLabel LaneTotalColumn01;
        private XRLabel LaneTotalColumn02;
        private XRLabel LaneTotalColumn03;
        private XRLabel LaneTotalColumn04;
        private XRLabel LaneTotalColumn05;
        private XRLabel LaneTotalColumn06;
        private XRLabel LaneTotalColumn07;
        private XRLabel LaneTotalColumn08;
        private XRLabel LaneTotalColumn09;
        private XRLabel LaneTotalColumn10;
        private XRLabel LaneTotalColumn11;
        private XRLabel LaneTotalColumn12;
        private XRLabel LaneTotalColumn13;
        private XRLabel LaneTotalColumn14;
        private XRLabel LaneTotalColumn15;
        private XRLabel xrLabel81;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private GroupHeaderBand GroupHeader3;
        private GroupHeaderBand GroupAllLanesByDate;
        private XRLabel xrLabelAllLanesStartDate;
        private XRLabel xrLabel50;
        private XRLabel SummaryClassHeadingColumn15;
        private XRLabel SummaryClassHeadingColumn14;
        private XRLabel SummaryClassHeadingColumn13;
        private XRLabel SummaryClassHeadingColumn12;
        private XRLabel SummaryClassHeadingColumn11;
        private XRLabel SummaryClassHeadingColumn10;
        private XRLabel SummaryClassHeadingColumn09;
        private XRLabel SummaryClassHeadingColumn08;
        private XRLabel SummaryClassHeadingColumn07;
        private XRLabel SummaryClassHeadingColumn06;
        private XRLabel SummaryClassHeadingColumn05;
        private XRLabel SummaryClassHeadingColumn04;
        private XRLabel SummaryClassHeadingColumn03;
        private XRLabel SummaryClassHeadingColumn02;
        private XRLabel SummaryClassHeadingColumn01;
        private XRLabel xrLabelAllLanes;
        private XRLabel xrLabel20;
        private GroupFooterBand GroupFooter3;
        private XRLabel xrLabel112;
        private XRLabel xrLabel96;
        private XRLabel xrLabel97;
        private XRLabel xrLabel98;
        private XRLabel xrLabel99;
        private XRLabel xrLabel100;
        private XRLabel xrLabel101;
        private XRLabel xrLabel102;
        private XRLabel xrLabel103;
        private XRLabel xrLabel104;
        private XRLabel xrLabel105;
        private XRLabel xrLabel106;
        private XRLabel xrLabel107;
        private XRLabel xrLabel108;
        private XRLabel xrLabel109;
        private XRLabel xrLabel110;
        private XRLabel xrLabel111;
        private ReportFooterBand ReportFooter;
        private GroupFooterBand GroupFooter4;
        private XRLabel SummaryDailyTotalColumn01;
        private XRLabel SummaryDailyTotalColumn02;
        private XRLabel SummaryDailyTotalColumn03;
        private XRLabel SummaryDailyTotalColumn04;
        private XRLabel SummaryDailyTotalColumn05;
        private XRLabel SummaryDailyTotalColumn06;
        private XRLabel SummaryDailyTotalColumn07;
        private XRLabel SummaryDailyTotalColumn08;
        private XRLabel SummaryDailyTotalColumn09;
        private XRLabel SummaryDailyTotalColumn10;
        private XRLabel SummaryDailyTotalColumn11;
        private XRLabel SummaryDailyTotalColumn12;
        private XRLabel SummaryDailyTotalColumn13;
        private XRLabel SummaryDailyTotalColumn14;
        private XRLabel SummaryDailyTotalColumn15;
        private XRLabel xrLabel128;
        private XRLabel xrLabel52;
        private XRSubreport CommonHeader;
        private XRLabel xrLabel10;
        private XRLabel xrLabel157;
        private XRLabel xrLabel173;
        private DetailReportBand SummaryGraphBand;
        private DetailBand SummaryGraph;
        private XRChart SummaryChart;
        private XRLabel xrLabelFooterDetail;
        /// <summary>
        /// Parameter bound to the footer detail label.
        /// </summary>
        private Parameter FooterDetail;
        private ReportFooterBand ReportFooter2;
        /// <summary>
        /// Panel holding the grand-total row; shown or hidden together with GroupFooter2.
        /// </summary>
        private XRPanel xrPanelGrandTotal;
        private XRLabel xrLabel129;
        private XRLabel xrLabelGrandTotal15;
        private XRLabel xrLabelGrandTotal14;
        private XRLabel xrLabelGrandTotal13;
        private XRLabel xrLabelGrandTotal12;
        private XRLabel xrLabelGrandTotal11;
        private XRLabel xrLabelGrandTotal10;
        private XRLabel xrLabelGrandTotal09;
        private XRLabel xrLabelGrandTotal08;
        private XRLabel xrLabelGrandTotal07;
        private XRLabel xrLabelGrandTotal06;
        private XRLabel xrLabelGrandTotal05;
        private XRLabel xrLabelGrandTotal04;
        private XRLabel xrLabelGrandTotal03;
        private XRLabel xrLabelGrandTotal02;
        private XRLabel xrLabelGrandTotal01;
        private XRLabel xrLabel189;
        private XRLabel xrLabelGrandTotal;
        private Parameter ActiveChannelCount;
        private XRLabel DailyPercentageColumn01;
        private XRLabel DailyPercentageColumn02;
        private XRLabel DailyPercentageColumn03;
        private XRLabel DailyPercentageColumn04;
        private XRLabel DailyPercentageColumn05;
        private XRLabel DailyPercentageColumn06;
        private XRLabel DailyPercentageColumn07;
        private XRLabel DailyPercentageColumn08;
        private XRLabel DailyPercentageColumn09;
        private XRLabel DailyPercentageColumn10;
        private XRLabel DailyPercentageColumn11;
        private XRLabel DailyPercentageColumn12;
        private XRLabel DailyPercentageColumn13;
        private XRLabel DailyPercentageColumn14;
        private XRLabel DailyPercentageColumn15;
        private XRLabel LanePercentageColumn01;
        private XRLabel LanePercentageColumn02;
        private XRLabel LanePercentageColumn03;
        private XRLabel LanePercentageColumn04;
        private XRLabel LanePercentageColumn05;
        private XRLabel LanePercentageColumn06;
        private XRLabel LanePercentageColumn07;
        private XRLabel LanePercentageColumn08;
        private XRLabel LanePercentageColumn09;
        private XRLabel LanePercentageColumn10;
        private XRLabel LanePercentageColumn11;
        private XRLabel LanePercentageColumn12;
        private XRLabel LanePercentageColumn13;
        private XRLabel LanePercentageColumn14;
        private XRLabel LanePercentageColumn15;
        private XRLabel AllLaneDailyPercentageColumn01;
        private XRLabel AllLaneDailyPercentageColumn02;
        private XRLabel AllLaneDailyPercentageColumn03;
        private XRLabel AllLaneDailyPercentageColumn04;
        private XRLabel AllLaneDailyPercentageColumn05;
        private XRLabel AllLaneDailyPercentageColumn06;
        private XRLabel AllLaneDailyPercentageColumn07;
        private XRLabel AllLaneDailyPercentageColumn08;
        private XRLabel AllLaneDailyPercentageColumn09;
        private XRLabel AllLaneDailyPercentageColumn10;
        private XRLabel AllLaneDailyPercentageColumn11;
        private XRLabel AllLaneDailyPercentageColumn12;
        private XRLabel AllLaneDailyPercentageColumn13;
        private XRLabel AllLaneDailyPercentageColumn14;
        private XRLabel AllLaneDailyPercentageColumn15;
        private XRLabel TotalPercentageColumn01;
        private XRLabel TotalPercentageColumn02;
        private XRLabel TotalPercentageColumn03;
        private XRLabel TotalPercentageColumn04;
        private XRLabel TotalPercentageColumn05;
        private XRLabel TotalPercentageColumn06;
        private XRLabel TotalPercentageColumn07;
        private XRLabel TotalPercentageColumn08;
        private XRLabel TotalPercentageColumn09;
        private XRLabel TotalPercentageColumn10;
        private XRLabel TotalPercentageColumn11;
        private XRLabel TotalPercentageColumn12;
        private XRLabel TotalPercentageColumn13;
        private XRLabel TotalPercentageColumn14;
        private XRLabel TotalPercentageColumn15;
        /// <summary>
        /// Designer container for non-visual components; it may stay null, which is why Dispose
        /// checks it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The order matters here: InitializeComponent creates SummaryChart and xrLabelAllLanes, so
        /// the palette and bookmark steps below would meet null fields if run before it.
        /// </summary>
        public GapReport()
        {
            InitializeComponent();
            // Replaces the chart's default series colours with the custom palette, once per report
            // instance.
            SummaryChart.SetTormeraCustomPalette();
            
            #region Custom Logic

            // The bookmark text gives the all-lanes section its own entry in the report's document
            // map, so a reader can jump to it directly.
            xrLabelAllLanes.Bookmark = Resources.AllLanesBookmarkText;

            #endregion
        }

        #region Custom Logic

        /// <summary>
        /// Expression-bodied, so ReportableDataAs is called again on every access; each handler
        /// therefore asks for the typed binned data at the moment it runs rather than holding a
        /// cached copy.
        /// </summary>
        private ReportableBinnedData ReportableData => ReportableDataAs<ReportableBinnedData>();

        /// <summary>
        /// Binding handler that swaps a raw row index for its display label; the bound value must
        /// be a boxed int, otherwise the cast throws InvalidCastException before any label lookup
        /// happens.
        /// </summary>
        private void GetLabelForRow(object sender, BindingEventArgs e)
        {
            // For example a bound value of 3 is replaced by whatever label GetLabelForRow returns
            // for row 3 of the current data.
            e.Value = this.GetLabelForRow(ReportableData, (int)e.Value);
        }

        /// <summary>
        /// Runs before the shared header subreport prints and prepares both the header and this
        /// report. It copies parameters first, then sets the title, then the display name and
        /// column visibility.
        /// </summary>
        private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            // Checks that the sender is a subreport before anything touches it.
            ValidateParameter.IsInstanceOfType<XRSubreport>(() => sender);
            // The pattern match still guards the header work, so a sender of another type skips
            // straight to the display-name and column steps.
            if (sender is XRSubreport header)
            {
                // Parameters are copied before the title is set, so any ReportTitle value brought
                // in by the copy is overwritten by the gap-summary title on the next line. The
                // header's parameter collection must contain a "ReportTitle" entry for that
                // indexer to work.
                header.ReportSource.CopyParametersFrom(ReportableData);
                header.ReportSource.Parameters["ReportTitle"].Value = Resources.ReportCaption_GapSummaryUsingCalendarDay;
            }
            // Display name uses the same title resource as the header, so the two always agree.
            this.SetDisplayName(ReportableData, Resources.ReportCaption_GapSummaryUsingCalendarDay);
            // Convert.ToInt16 with the invariant culture accepts either a number or a numeric
            // string such as "5". A null value converts to 0, and anything above 32767 throws
            // OverflowException.
            this.HideColumnsGreaterThan(Convert.ToInt16(Parameters["ActiveColumnCount"].Value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The period test uses strict greater-than on TotalDays. For example, midnight to the next
        /// midnight gives exactly 1.0 and hides the summary, while a 25-hour span gives about 1.04
        /// and shows it. A To earlier than From gives a negative span and also hides it. Both
        /// parameters must hold DateTime values or the unboxing casts throw.
        /// </summary>
        private void UpdateFieldVisibility(object sender, CancelEventArgs e)
        {
            // Hide summary sections for periods spanning 24 hours or less
            bool showSummary =
                ((DateTime)ReportDataTo.Value - (DateTime)ReportDataFrom.Value).TotalDays > 1;
            // The footer band and the grand-total panel are always switched together from the one
            // flag, so neither can appear without the other.
            GroupFooter2.Visible = showSummary;
            xrPanelGrandTotal.Visible = showSummary;
        }

        /// <summary>
        /// Series draw handler that keeps the legend in line with the active columns. A series is
        /// listed only when its SeriesID is below ActiveColumnCount. With a count of 4, series 0 to
        /// 3 show their column label, and series 4 and above lose their marker and get empty legend
        /// text.
        /// </summary>
        private void UpdateLegendText(object sender, CustomDrawSeriesEventArgs e)
        {
            var seriesId = e.Series.SeriesID;
            // The count is converted again on every series draw, with the same null and overflow
            // behaviour as in CommonHeader_BeforePrint.
            bool seriesVisible = seriesId < Convert.ToInt16(Parameters["ActiveColumnCount"].Value, CultureInfo.InvariantCulture);
            e.LegendMarkerVisible = seriesVisible;
            e.LegendTextVisible = seriesVisible;
            // Hidden series get an empty string rather than a label, so no column lookup is made
            // for IDs outside the active range.
            e.LegendText = seriesVisible ? this.GetLabelForColumn(ReportableData, seriesId) : string.Empty;
        }

        /// <summary>
        /// Standard dispose pattern: the designer container is released only on an explicit dispose
        /// (disposing true) and only if it was created. The base template is always called
        /// afterwards so its own resources are released as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
