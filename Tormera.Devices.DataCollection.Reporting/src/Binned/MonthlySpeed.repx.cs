/*
 * Prints a monthly table of speed-bin counts from an object data source typed as
 * ReportableBinnedData, walking its DataRows member in a detail report. Rows are grouped first by
 * a calculated month key and then by StartDay and RowSort, and each inner group footer prints one
 * day-and-channel row of group sums for fifteen bin columns plus a total. The report footer adds
 * grand sums, each bin's share of the overall total and a per-day average. Two hidden integer
 * parameters drive every bin control: ActiveColumnCount hides unused bins, and
 * OverSpeedLimitBinIndex switches bins to the highlighted style. The common header subreport gets
 * the data's parameters and title when it prints.
 */
using System;
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.Reporting.Properties;
using Tormera.Devices.DataCollection.Reporting.Templates;
using System.ComponentModel;

namespace Tormera.Devices.DataCollection.Reporting.Binned
{
    /// <summary>
    /// The constructor runs InitializeComponent, which builds every band, binding and handler, and
    /// after that the only code that runs at print time is the two event handlers. The footer cells
    /// do not sum the data again. The percentage and daily-average labels read the printed Text of
    /// the total labels through ReportItems. Both handlers reach the bound data through
    /// ReportableData, which views it as ReportableBinnedSpeedData. They pass it to
    /// CopyParametersFrom, SetDisplayName and the two-argument GetLabelForRow. Each bin cell in the
    /// headings, day rows and footer carries the same Visible and StyleName pair, keyed by its
    /// zero-based index, so a column shows and highlights the same way from top to bottom.
    /// </summary>
    public class MonthlySpeed : ReportTemplateLandscape
    {
        /// <summary>
        /// Sits in ReportHeader with a new CommonHeader instance as its ReportSource, and
        /// CommonHeader_BeforePrint fills that instance's parameters each time it prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport CommonHeader;
        /// <summary>
        /// Created with the components container and set as the DataSource of both the report and
        /// DetailReport, so the calculated field and the detail bands read the same object; only
        /// its type is set here.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource bindingSource1;
        /// <summary>
        /// Walks the DataRows collection, so every group field and Sum in its bands is evaluated
        /// over those rows; it is the only detail report band added to the report.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        /// <summary>
        /// Has no controls, so single rows print nothing, and all row output comes from
        /// GroupFooter1.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Its expression gives 12 × year + month, so keys sort in time order across year
        /// boundaries: December gives 12Y+12 and the following January gives 12(Y+1)+1 = 12Y+13.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField calculatedMonthSortOrder;
        /// <summary>
        /// Level 1 puts this month group outside GroupByDay, so each month's heading row, bookmark
        /// and bin captions print once above that month's day rows.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupByYearAndMonth;
        /// <summary>
        /// Prints once after the last row of DataRows, so its Sum bindings, which have no running
        /// setting, total the whole collection; it also holds three heading labels with no
        /// bindings.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Each percentage label divides its column's printed grand total by xrAllColumnsTotal as
        /// decimals, so 250 of 1000 gives 0.25.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage01;
        /// <summary>
        /// Each percentage label uses its number minus one as the index in its Visible and
        /// StyleName bindings, so this one needs ActiveColumnCount of at least 2 to show.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage02;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage03;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage04;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage05;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage06;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage07;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage08;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage09;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage10;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage11;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage12;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage13;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage14;
        private DevExpress.XtraReports.UI.XRLabel TotalPercentage15;
        /// <summary>
        /// Each column total is Sum([ColumnNN]) over all DataRows. The percentage and daily-average
        /// labels re-read this label's printed Text, so changing its text format changes their
        /// input.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrColumn01Total;
        /// <summary>
        /// Like every ColumnNN total, it uses index NN − 1, so it shows only when ActiveColumnCount
        /// is 2 or more.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrColumn02Total;
        private DevExpress.XtraReports.UI.XRLabel xrColumn03Total;
        private DevExpress.XtraReports.UI.XRLabel xrColumn04Total;
        private DevExpress.XtraReports.UI.XRLabel xrColumn05Total;
        private DevExpress.XtraReports.UI.XRLabel xrColumn06Total;
        private DevExpress.XtraReports.UI.XRLabel xrColumn07Total;
        private DevExpress.XtraReports.UI.XRLabel xrColumn08Total;
        private DevExpress.XtraReports.UI.XRLabel xrColumn09Total;
        private DevExpress.XtraReports.UI.XRLabel xrColumn10Total;
        private DevExpress.XtraReports.UI.XRLabel xrColumn11Total;
        private DevExpress.XtraReports.UI.XRLabel xrColumn12Total;
        private DevExpress.XtraReports.UI.XRLabel xrColumn13Total;
        private DevExpress.XtraReports.UI.XRLabel xrColumn14Total;
        /// <summary>
        /// Index 14 is the last bin, so this label shows only when ActiveColumnCount is 15 or more,
        /// and it is highlighted whenever OverSpeedLimitBinIndex is 14 or less.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrColumn15Total;
        /// <summary>
        /// Sum of ColumnTotal across all rows; it is the shared denominator for all fifteen
        /// percentage labels.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrAllColumnsTotal;
        /// <summary>
        /// Heading for the grand-total row; it has no bindings, so its text and layout come only
        /// from resources and its style name.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeeklyTotal;
        /// <summary>
        /// Heading for the percentage row; like xrLabelWeeklyTotal, it has no bindings.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelWeeklyPercent;
        /// <summary>
        /// Heading for the daily-average row; like xrLabelWeeklyTotal, it has no bindings.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelDailyAverageForWeek;
        /// <summary>
        /// Hidden like the other fourteen label parameters, with its settings applied from
        /// resources; xrColumn15Label shows its value only when ActiveColumnCount is above 14.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Column15Label;
        private DevExpress.XtraReports.Parameters.Parameter Column14Label;
        private DevExpress.XtraReports.Parameters.Parameter Column13Label;
        private DevExpress.XtraReports.Parameters.Parameter Column12Label;
        private DevExpress.XtraReports.Parameters.Parameter Column11Label;
        private DevExpress.XtraReports.Parameters.Parameter Column10Label;
        private DevExpress.XtraReports.Parameters.Parameter Column09Label;
        private DevExpress.XtraReports.Parameters.Parameter Column08Label;
        private DevExpress.XtraReports.Parameters.Parameter Column07Label;
        private DevExpress.XtraReports.Parameters.Parameter Column06Label;
        private DevExpress.XtraReports.Parameters.Parameter Column05Label;
        private DevExpress.XtraReports.Parameters.Parameter Column04Label;
        private DevExpress.XtraReports.Parameters.Parameter Column03Label;
        private DevExpress.XtraReports.Parameters.Parameter Column02Label;
        /// <summary>
        /// The hidden ColumnNNLabel parameters supply the heading text shown by xrColumnNNLabel in
        /// each month header.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Column01Label;
        /// <summary>
        /// Groups on StartDay and then RowSort, both ascending, so each day yields one footer row
        /// per RowSort value in sorted order.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupByDay;
        /// <summary>
        /// The per-row values print in this footer rather than the empty Detail band, because they
        /// are sums over the rows of one day-and-RowSort group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// Prints the group's StartDay in every day-and-channel row, so a day with three RowSort
        /// values shows its date three times.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelDay;
        /// <summary>
        /// Prints RowSort, but its EvaluateBinding handler replaces the number with the text
        /// GetLabelForRow returns.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelCurrentChannel;
        /// <summary>
        /// Bound to a group-running sum of Column01, so the total resets for every day-and-RowSort
        /// group.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrColumn01;
        private DevExpress.XtraReports.UI.XRLabel xrColumn02;
        private DevExpress.XtraReports.UI.XRLabel xrColumn03;
        private DevExpress.XtraReports.UI.XRLabel xrColumn04;
        private DevExpress.XtraReports.UI.XRLabel xrColumn05;
        private DevExpress.XtraReports.UI.XRLabel xrColumn06;
        private DevExpress.XtraReports.UI.XRLabel xrColumn07;
        private DevExpress.XtraReports.UI.XRLabel xrColumn08;
        private DevExpress.XtraReports.UI.XRLabel xrColumn09;
        private DevExpress.XtraReports.UI.XRLabel xrColumn10;
        private DevExpress.XtraReports.UI.XRLabel xrColumn11;
        private DevExpress.XtraReports.UI.XRLabel xrColumn12;
        private DevExpress.XtraReports.UI.XRLabel xrColumn13;
        private DevExpress.XtraReports.UI.XRLabel xrColumn14;
        private DevExpress.XtraReports.UI.XRLabel xrColumn15;
        /// <summary>
        /// Group-running sum of ColumnTotal; it has no Visible or StyleName binding, so it prints
        /// on every row whatever the two integer parameters hold.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrColumnTotal;
        /// <summary>
        /// Month heading; its Bookmark formats StartDay as the full month name and year, which
        /// gives one bookmark entry per month group.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel81;
        /// <summary>
        /// Its Visible and StyleName bindings repeat xrColumn01's index-0 rules, so a heading hides
        /// or highlights together with its column.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrColumn01Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn02Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn03Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn04Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn05Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn06Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn07Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn08Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn09Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn10Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn11Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn12Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn13Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn14Label;
        private DevExpress.XtraReports.UI.XRLabel xrColumn15Label;
        /// <summary>
        /// Heading without bindings, so, unlike the bin headings, it stays visible whatever
        /// ActiveColumnCount holds.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel97;
        /// <summary>
        /// Each daily average is ToLong of the column total text divided by the inclusive day count
        /// DateDiffDay(ReportDataFrom, ReportDataTo) + 1. A range from day 1 to day 30 gives 29 + 1
        /// = 30, so a total of 900 gives 30.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel Column01DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column02DailyAverage;
        /// <summary>
        /// Divides the printed grand total by the same inclusive day count as the bin averages; a
        /// total of 3100 over 31 days gives 100, and it has no Visible or StyleName binding.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel AllColumnsDailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column15DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column14DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column13DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column12DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column11DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column10DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column09DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column08DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column07DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column06DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column05DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column04DailyAverage;
        private DevExpress.XtraReports.UI.XRLabel Column03DailyAverage;
        /// <summary>
        /// Each bin control with zero-based index k uses the highlighted style when this value is ≤
        /// k. A value of 9 highlights Column10 through Column15. The default 65535 is above every k
        /// up to 14, so no bin is highlighted.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter OverSpeedLimitBinIndex;
        /// <summary>
        /// Bin controls with index k are visible only when this count is greater than k. The
        /// default 0 hides all fifteen, and 6 shows Column01 through Column06.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter ActiveColumnCount;
        /// <summary>
        /// Owns bindingSource1 and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the layout; no data is read here, because ReportableData is touched only by
        /// the print-time handlers.
        /// </summary>
        public MonthlySpeed() => InitializeComponent();

        /// <summary>
        /// Typed view of the bound data, shared by both event handlers and reread on every access.
        /// </summary>
        private ReportableBinnedSpeedData ReportableData => ReportableDataAs<ReportableBinnedSpeedData>();

        /// <summary>
        /// EvaluateBinding handler for xrLabelCurrentChannel. It unboxes the bound RowSort value as
        /// Int32, which throws if the value is not a boxed int.
        /// </summary>
        private void GetLabelForRow(Object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            // Calls the two-argument GetLabelForRow, not this handler, passing the report data so
            // the label can depend on the whole data set.
            e.Value = this.GetLabelForRow(ReportableData, (Int32)e.Value);
        }

        /// <summary>
        /// Runs each time the header subreport is about to print, so the header takes its values
        /// from the data bound at that moment.
        /// </summary>
        private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            Tormera.Common.ValidateParameter.IsInstanceOfType<XRSubreport>(() => sender, null);

            // If sender is not an XRSubreport, the body is skipped and the header's parameters and
            // the display name stay as they were.
            if (sender is XRSubreport subreport)
            {
                // Parameters are copied before the title is set, so ReportTitle always ends with
                // the monthly-speed caption even if the copy carried another value.
                subreport.ReportSource.CopyParametersFrom(ReportableData);
                subreport.ReportSource.Parameters["ReportTitle"].Value = Resources.ReportCaption_MonthlySpeed;
                // Sets the display name from the same caption each time the header prints.
                this.SetDisplayName(ReportableData, Resources.ReportCaption_MonthlySpeed);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns bindingSource1, which was created with it, so
            // disposing the container also releases the data source. This only happens on explicit
            // disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called whether or not disposing is true, so the base template always runs its own
            // disposal step.
            base.Dispose(disposing);
        }

        // Leaving the designer code here to help when upgrading the report to a new version of DevExpress
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlySpeed));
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
            this.CommonHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.bindingSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupByYearAndMonth = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel81 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn01Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn02Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn03Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn04Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn05Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn06Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn07Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn08Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn09Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn10Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn11Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn12Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn13Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn14Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn15Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel97 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.AllColumnsDailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column15DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column14DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column13DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column12DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column11DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column10DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column09DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column08DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column07DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column06DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column05DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column04DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column03DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column02DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.Column01DailyAverage = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage01 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage02 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage03 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage04 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage05 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage06 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage07 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage08 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage09 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage10 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage11 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage12 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage13 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage14 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalPercentage15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn01Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn02Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn03Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn04Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn05Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn06Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn07Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn08Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn09Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn10Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn11Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn12Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn13Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn14Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn15Total = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAllColumnsTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelWeeklyTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelWeeklyPercent = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDailyAverageForWeek = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupByDay = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabelDay = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCurrentChannel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn04 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn05 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn06 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn07 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn08 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn09 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumn15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrColumnTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.Column01Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column02Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column03Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column04Label = new DevExpress.XtraReports.Parameters.Parameter();
            this.Column05Label = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.calculatedMonthSortOrder = new DevExpress.XtraReports.UI.CalculatedField();
            this.OverSpeedLimitBinIndex = new DevExpress.XtraReports.Parameters.Parameter();
            this.ActiveColumnCount = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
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
            this.CommonHeader});
            resources.ApplyResources(this.ReportHeader, "ReportHeader");
            this.ReportHeader.Controls.SetChildIndex(this.HeaderLogoPictureBox, 0);
            this.ReportHeader.Controls.SetChildIndex(this.CommonHeader, 0);
            // 
            // HeaderLogoPictureBox
            // 
            resources.ApplyResources(this.HeaderLogoPictureBox, "HeaderLogoPictureBox");
            // 
            // ReportDataFrom
            // 
            resources.ApplyResources(this.ReportDataFrom, "ReportDataFrom");
            // 
            // ReportDataTo
            // 
            resources.ApplyResources(this.ReportDataTo, "ReportDataTo");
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
            // CommonHeader
            // 
            resources.ApplyResources(this.CommonHeader, "CommonHeader");
            this.CommonHeader.Name = "CommonHeader";
            this.CommonHeader.ReportSource = new CommonHeader();
            this.CommonHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CommonHeader_BeforePrint);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(global::DataCollection.Reporting.Abstractions.ReportableBinnedData);
            this.bindingSource1.Name = "bindingSource1";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.GroupByYearAndMonth,
            this.ReportFooter,
            this.GroupByDay,
            this.GroupFooter1});
            this.DetailReport.DataMember = "DataRows";
            this.DetailReport.DataSource = this.bindingSource1;
            resources.ApplyResources(this.DetailReport, "DetailReport");
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail
            // 
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            // 
            // GroupByYearAndMonth
            // 
            this.GroupByYearAndMonth.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel81,
            this.xrColumn01Label,
            this.xrColumn02Label,
            this.xrColumn03Label,
            this.xrColumn04Label,
            this.xrColumn05Label,
            this.xrColumn06Label,
            this.xrColumn07Label,
            this.xrColumn08Label,
            this.xrColumn09Label,
            this.xrColumn10Label,
            this.xrColumn11Label,
            this.xrColumn12Label,
            this.xrColumn13Label,
            this.xrColumn14Label,
            this.xrColumn15Label,
            this.xrLabel97});
            resources.ApplyResources(this.GroupByYearAndMonth, "GroupByYearAndMonth");
            this.GroupByYearAndMonth.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("calculatedMonthSortOrder", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupByYearAndMonth.Level = 1;
            this.GroupByYearAndMonth.Name = "GroupByYearAndMonth";
            // 
            // xrLabel81
            // 
            resources.ApplyResources(this.xrLabel81, "xrLabel81");
            this.xrLabel81.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "FormatString(\'{0:MMMM yyyy}\',[DataRows].[StartDay])\n")});
            this.xrLabel81.Name = "xrLabel81";
            this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel81.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrColumn01Label
            // 
            resources.ApplyResources(this.xrColumn01Label, "xrColumn01Label");
            this.xrColumn01Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column01Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 0, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 0")});
            this.xrColumn01Label.Name = "xrColumn01Label";
            this.xrColumn01Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn01Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn02Label
            // 
            resources.ApplyResources(this.xrColumn02Label, "xrColumn02Label");
            this.xrColumn02Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column02Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 1, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 1")});
            this.xrColumn02Label.Name = "xrColumn02Label";
            this.xrColumn02Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn02Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn03Label
            // 
            resources.ApplyResources(this.xrColumn03Label, "xrColumn03Label");
            this.xrColumn03Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column03Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 2, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 2")});
            this.xrColumn03Label.Name = "xrColumn03Label";
            this.xrColumn03Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn03Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn04Label
            // 
            resources.ApplyResources(this.xrColumn04Label, "xrColumn04Label");
            this.xrColumn04Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column04Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 3, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 3")});
            this.xrColumn04Label.Name = "xrColumn04Label";
            this.xrColumn04Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn04Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn05Label
            // 
            resources.ApplyResources(this.xrColumn05Label, "xrColumn05Label");
            this.xrColumn05Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column05Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 4, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 4")});
            this.xrColumn05Label.Name = "xrColumn05Label";
            this.xrColumn05Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn05Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn06Label
            // 
            resources.ApplyResources(this.xrColumn06Label, "xrColumn06Label");
            this.xrColumn06Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column06Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 5, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 5")});
            this.xrColumn06Label.Name = "xrColumn06Label";
            this.xrColumn06Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn06Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn07Label
            // 
            resources.ApplyResources(this.xrColumn07Label, "xrColumn07Label");
            this.xrColumn07Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column07Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 6, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 6")});
            this.xrColumn07Label.Name = "xrColumn07Label";
            this.xrColumn07Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn07Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn08Label
            // 
            resources.ApplyResources(this.xrColumn08Label, "xrColumn08Label");
            this.xrColumn08Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column08Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 7, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 7")});
            this.xrColumn08Label.Name = "xrColumn08Label";
            this.xrColumn08Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn08Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn09Label
            // 
            resources.ApplyResources(this.xrColumn09Label, "xrColumn09Label");
            this.xrColumn09Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column09Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 8, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 8")});
            this.xrColumn09Label.Name = "xrColumn09Label";
            this.xrColumn09Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn09Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn10Label
            // 
            resources.ApplyResources(this.xrColumn10Label, "xrColumn10Label");
            this.xrColumn10Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column10Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 9, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 9")});
            this.xrColumn10Label.Name = "xrColumn10Label";
            this.xrColumn10Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn10Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn11Label
            // 
            resources.ApplyResources(this.xrColumn11Label, "xrColumn11Label");
            this.xrColumn11Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column11Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 10, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 10")});
            this.xrColumn11Label.Name = "xrColumn11Label";
            this.xrColumn11Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn11Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn12Label
            // 
            resources.ApplyResources(this.xrColumn12Label, "xrColumn12Label");
            this.xrColumn12Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column12Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 11, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 11")});
            this.xrColumn12Label.Name = "xrColumn12Label";
            this.xrColumn12Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn12Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn13Label
            // 
            resources.ApplyResources(this.xrColumn13Label, "xrColumn13Label");
            this.xrColumn13Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column13Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 12, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 12")});
            this.xrColumn13Label.Name = "xrColumn13Label";
            this.xrColumn13Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn13Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn14Label
            // 
            resources.ApplyResources(this.xrColumn14Label, "xrColumn14Label");
            this.xrColumn14Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column14Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 13, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 13")});
            this.xrColumn14Label.Name = "xrColumn14Label";
            this.xrColumn14Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn14Label.StyleName = "xrControlStyleHeading";
            // 
            // xrColumn15Label
            // 
            resources.ApplyResources(this.xrColumn15Label, "xrColumn15Label");
            this.xrColumn15Label.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column15Label"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 14, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 14")});
            this.xrColumn15Label.Name = "xrColumn15Label";
            this.xrColumn15Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn15Label.StyleName = "xrControlStyleHeading";
            // 
            // xrLabel97
            // 
            resources.ApplyResources(this.xrLabel97, "xrLabel97");
            this.xrLabel97.Name = "xrLabel97";
            this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel97.StyleName = "xrControlStyleHeading";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.AllColumnsDailyAverage,
            this.Column15DailyAverage,
            this.Column14DailyAverage,
            this.Column13DailyAverage,
            this.Column12DailyAverage,
            this.Column11DailyAverage,
            this.Column10DailyAverage,
            this.Column09DailyAverage,
            this.Column08DailyAverage,
            this.Column07DailyAverage,
            this.Column06DailyAverage,
            this.Column05DailyAverage,
            this.Column04DailyAverage,
            this.Column03DailyAverage,
            this.Column02DailyAverage,
            this.Column01DailyAverage,
            this.TotalPercentage01,
            this.TotalPercentage02,
            this.TotalPercentage03,
            this.TotalPercentage04,
            this.TotalPercentage05,
            this.TotalPercentage06,
            this.TotalPercentage07,
            this.TotalPercentage08,
            this.TotalPercentage09,
            this.TotalPercentage10,
            this.TotalPercentage11,
            this.TotalPercentage12,
            this.TotalPercentage13,
            this.TotalPercentage14,
            this.TotalPercentage15,
            this.xrColumn01Total,
            this.xrColumn02Total,
            this.xrColumn03Total,
            this.xrColumn04Total,
            this.xrColumn05Total,
            this.xrColumn06Total,
            this.xrColumn07Total,
            this.xrColumn08Total,
            this.xrColumn09Total,
            this.xrColumn10Total,
            this.xrColumn11Total,
            this.xrColumn12Total,
            this.xrColumn13Total,
            this.xrColumn14Total,
            this.xrColumn15Total,
            this.xrAllColumnsTotal,
            this.xrLabelWeeklyTotal,
            this.xrLabelWeeklyPercent,
            this.xrLabelDailyAverageForWeek});
            resources.ApplyResources(this.ReportFooter, "ReportFooter");
            this.ReportFooter.Name = "ReportFooter";
            // 
            // AllColumnsDailyAverage
            // 
            resources.ApplyResources(this.AllColumnsDailyAverage, "AllColumnsDailyAverage");
            this.AllColumnsDailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrAllColumnsTotal].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)")});
            this.AllColumnsDailyAverage.Multiline = true;
            this.AllColumnsDailyAverage.Name = "AllColumnsDailyAverage";
            this.AllColumnsDailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.AllColumnsDailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column15DailyAverage
            // 
            resources.ApplyResources(this.Column15DailyAverage, "Column15DailyAverage");
            this.Column15DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn15Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 14, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 14")});
            this.Column15DailyAverage.Multiline = true;
            this.Column15DailyAverage.Name = "Column15DailyAverage";
            this.Column15DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column15DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column14DailyAverage
            // 
            resources.ApplyResources(this.Column14DailyAverage, "Column14DailyAverage");
            this.Column14DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn14Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 13, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 13")});
            this.Column14DailyAverage.Multiline = true;
            this.Column14DailyAverage.Name = "Column14DailyAverage";
            this.Column14DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column14DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column13DailyAverage
            // 
            resources.ApplyResources(this.Column13DailyAverage, "Column13DailyAverage");
            this.Column13DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn13Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 12, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 12")});
            this.Column13DailyAverage.Multiline = true;
            this.Column13DailyAverage.Name = "Column13DailyAverage";
            this.Column13DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column13DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column12DailyAverage
            // 
            resources.ApplyResources(this.Column12DailyAverage, "Column12DailyAverage");
            this.Column12DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn12Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 11, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 11")});
            this.Column12DailyAverage.Multiline = true;
            this.Column12DailyAverage.Name = "Column12DailyAverage";
            this.Column12DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column12DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column11DailyAverage
            // 
            resources.ApplyResources(this.Column11DailyAverage, "Column11DailyAverage");
            this.Column11DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn11Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 10, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 10")});
            this.Column11DailyAverage.Multiline = true;
            this.Column11DailyAverage.Name = "Column11DailyAverage";
            this.Column11DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column11DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column10DailyAverage
            // 
            resources.ApplyResources(this.Column10DailyAverage, "Column10DailyAverage");
            this.Column10DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn10Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 9, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 9")});
            this.Column10DailyAverage.Multiline = true;
            this.Column10DailyAverage.Name = "Column10DailyAverage";
            this.Column10DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column10DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column09DailyAverage
            // 
            resources.ApplyResources(this.Column09DailyAverage, "Column09DailyAverage");
            this.Column09DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn09Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 8, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 8")});
            this.Column09DailyAverage.Multiline = true;
            this.Column09DailyAverage.Name = "Column09DailyAverage";
            this.Column09DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column09DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column08DailyAverage
            // 
            resources.ApplyResources(this.Column08DailyAverage, "Column08DailyAverage");
            this.Column08DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn08Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 7, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 7")});
            this.Column08DailyAverage.Multiline = true;
            this.Column08DailyAverage.Name = "Column08DailyAverage";
            this.Column08DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column08DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column07DailyAverage
            // 
            resources.ApplyResources(this.Column07DailyAverage, "Column07DailyAverage");
            this.Column07DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn07Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 6, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 6")});
            this.Column07DailyAverage.Multiline = true;
            this.Column07DailyAverage.Name = "Column07DailyAverage";
            this.Column07DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column07DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column06DailyAverage
            // 
            resources.ApplyResources(this.Column06DailyAverage, "Column06DailyAverage");
            this.Column06DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn06Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 5, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 5")});
            this.Column06DailyAverage.Multiline = true;
            this.Column06DailyAverage.Name = "Column06DailyAverage";
            this.Column06DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column06DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column05DailyAverage
            // 
            resources.ApplyResources(this.Column05DailyAverage, "Column05DailyAverage");
            this.Column05DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn05Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 4, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 4")});
            this.Column05DailyAverage.Multiline = true;
            this.Column05DailyAverage.Name = "Column05DailyAverage";
            this.Column05DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column05DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column04DailyAverage
            // 
            resources.ApplyResources(this.Column04DailyAverage, "Column04DailyAverage");
            this.Column04DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn04Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 3, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 3")});
            this.Column04DailyAverage.Multiline = true;
            this.Column04DailyAverage.Name = "Column04DailyAverage";
            this.Column04DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column04DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column03DailyAverage
            // 
            resources.ApplyResources(this.Column03DailyAverage, "Column03DailyAverage");
            this.Column03DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn03Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 2, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 2")});
            this.Column03DailyAverage.Multiline = true;
            this.Column03DailyAverage.Name = "Column03DailyAverage";
            this.Column03DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column03DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column02DailyAverage
            // 
            resources.ApplyResources(this.Column02DailyAverage, "Column02DailyAverage");
            this.Column02DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn02Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 1, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 1")});
            this.Column02DailyAverage.Multiline = true;
            this.Column02DailyAverage.Name = "Column02DailyAverage";
            this.Column02DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column02DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // Column01DailyAverage
            // 
            resources.ApplyResources(this.Column01DailyAverage, "Column01DailyAverage");
            this.Column01DailyAverage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToLong([ReportItems.xrColumn01Total].[Text]) / (DateDiffDay(?ReportDataFrom, ?ReportDataTo) + 1)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 0, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 0")});
            this.Column01DailyAverage.Multiline = true;
            this.Column01DailyAverage.Name = "Column01DailyAverage";
            this.Column01DailyAverage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Column01DailyAverage.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage01
            // 
            resources.ApplyResources(this.TotalPercentage01, "TotalPercentage01");
            this.TotalPercentage01.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn01Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 0, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 0")});
            this.TotalPercentage01.Name = "TotalPercentage01";
            this.TotalPercentage01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage01.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage02
            // 
            resources.ApplyResources(this.TotalPercentage02, "TotalPercentage02");
            this.TotalPercentage02.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn02Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 1, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 1")});
            this.TotalPercentage02.Name = "TotalPercentage02";
            this.TotalPercentage02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage02.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage03
            // 
            resources.ApplyResources(this.TotalPercentage03, "TotalPercentage03");
            this.TotalPercentage03.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn03Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 2, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 2")});
            this.TotalPercentage03.Name = "TotalPercentage03";
            this.TotalPercentage03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage03.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage04
            // 
            resources.ApplyResources(this.TotalPercentage04, "TotalPercentage04");
            this.TotalPercentage04.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn04Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 3, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 3")});
            this.TotalPercentage04.Name = "TotalPercentage04";
            this.TotalPercentage04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage04.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage05
            // 
            resources.ApplyResources(this.TotalPercentage05, "TotalPercentage05");
            this.TotalPercentage05.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn05Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 4, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 4")});
            this.TotalPercentage05.Name = "TotalPercentage05";
            this.TotalPercentage05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage05.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage06
            // 
            resources.ApplyResources(this.TotalPercentage06, "TotalPercentage06");
            this.TotalPercentage06.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn06Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 5, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 5")});
            this.TotalPercentage06.Name = "TotalPercentage06";
            this.TotalPercentage06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage06.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage07
            // 
            resources.ApplyResources(this.TotalPercentage07, "TotalPercentage07");
            this.TotalPercentage07.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn07Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 6, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 6")});
            this.TotalPercentage07.Name = "TotalPercentage07";
            this.TotalPercentage07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage07.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage08
            // 
            resources.ApplyResources(this.TotalPercentage08, "TotalPercentage08");
            this.TotalPercentage08.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn08Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 7, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 7")});
            this.TotalPercentage08.Name = "TotalPercentage08";
            this.TotalPercentage08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage08.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage09
            // 
            resources.ApplyResources(this.TotalPercentage09, "TotalPercentage09");
            this.TotalPercentage09.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn09Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 8, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 8")});
            this.TotalPercentage09.Name = "TotalPercentage09";
            this.TotalPercentage09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage09.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage10
            // 
            resources.ApplyResources(this.TotalPercentage10, "TotalPercentage10");
            this.TotalPercentage10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 9, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 9"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn10Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])")});
            this.TotalPercentage10.Name = "TotalPercentage10";
            this.TotalPercentage10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage10.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage11
            // 
            resources.ApplyResources(this.TotalPercentage11, "TotalPercentage11");
            this.TotalPercentage11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn11Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 10, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 10")});
            this.TotalPercentage11.Name = "TotalPercentage11";
            this.TotalPercentage11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage11.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage12
            // 
            resources.ApplyResources(this.TotalPercentage12, "TotalPercentage12");
            this.TotalPercentage12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn12Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 11, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 11")});
            this.TotalPercentage12.Name = "TotalPercentage12";
            this.TotalPercentage12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage12.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage13
            // 
            resources.ApplyResources(this.TotalPercentage13, "TotalPercentage13");
            this.TotalPercentage13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn13Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 12, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 12")});
            this.TotalPercentage13.Name = "TotalPercentage13";
            this.TotalPercentage13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage13.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage14
            // 
            resources.ApplyResources(this.TotalPercentage14, "TotalPercentage14");
            this.TotalPercentage14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn14Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 13, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 13")});
            this.TotalPercentage14.Name = "TotalPercentage14";
            this.TotalPercentage14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage14.StyleName = "xrControlStyleNormal";
            // 
            // TotalPercentage15
            // 
            resources.ApplyResources(this.TotalPercentage15, "TotalPercentage15");
            this.TotalPercentage15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToDecimal([ReportItems].[xrColumn15Total].[Text])/ToDecimal([ReportItems.xrAllColumnsTotal].[Text])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 14, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 14")});
            this.TotalPercentage15.Name = "TotalPercentage15";
            this.TotalPercentage15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TotalPercentage15.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn01Total
            // 
            resources.ApplyResources(this.xrColumn01Total, "xrColumn01Total");
            this.xrColumn01Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column01])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 0, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 0")});
            this.xrColumn01Total.Name = "xrColumn01Total";
            this.xrColumn01Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn01Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn02Total
            // 
            resources.ApplyResources(this.xrColumn02Total, "xrColumn02Total");
            this.xrColumn02Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column02])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 1, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 1")});
            this.xrColumn02Total.Name = "xrColumn02Total";
            this.xrColumn02Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn02Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn03Total
            // 
            resources.ApplyResources(this.xrColumn03Total, "xrColumn03Total");
            this.xrColumn03Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column03])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 2, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 2")});
            this.xrColumn03Total.Name = "xrColumn03Total";
            this.xrColumn03Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn03Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn04Total
            // 
            resources.ApplyResources(this.xrColumn04Total, "xrColumn04Total");
            this.xrColumn04Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column04])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 3, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 3")});
            this.xrColumn04Total.Name = "xrColumn04Total";
            this.xrColumn04Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn04Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn05Total
            // 
            resources.ApplyResources(this.xrColumn05Total, "xrColumn05Total");
            this.xrColumn05Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column05])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 4, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 4")});
            this.xrColumn05Total.Name = "xrColumn05Total";
            this.xrColumn05Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn05Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn06Total
            // 
            resources.ApplyResources(this.xrColumn06Total, "xrColumn06Total");
            this.xrColumn06Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column06])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 5, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 5")});
            this.xrColumn06Total.Name = "xrColumn06Total";
            this.xrColumn06Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn06Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn07Total
            // 
            resources.ApplyResources(this.xrColumn07Total, "xrColumn07Total");
            this.xrColumn07Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column07])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 6, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 6")});
            this.xrColumn07Total.Name = "xrColumn07Total";
            this.xrColumn07Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn07Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn08Total
            // 
            resources.ApplyResources(this.xrColumn08Total, "xrColumn08Total");
            this.xrColumn08Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column08])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 7, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 7")});
            this.xrColumn08Total.Name = "xrColumn08Total";
            this.xrColumn08Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn08Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn09Total
            // 
            resources.ApplyResources(this.xrColumn09Total, "xrColumn09Total");
            this.xrColumn09Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column09])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 8, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 8")});
            this.xrColumn09Total.Name = "xrColumn09Total";
            this.xrColumn09Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn09Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn10Total
            // 
            resources.ApplyResources(this.xrColumn10Total, "xrColumn10Total");
            this.xrColumn10Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column10])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 9, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 9")});
            this.xrColumn10Total.Name = "xrColumn10Total";
            this.xrColumn10Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn10Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn11Total
            // 
            resources.ApplyResources(this.xrColumn11Total, "xrColumn11Total");
            this.xrColumn11Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column11])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 10, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 10")});
            this.xrColumn11Total.Name = "xrColumn11Total";
            this.xrColumn11Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn11Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn12Total
            // 
            resources.ApplyResources(this.xrColumn12Total, "xrColumn12Total");
            this.xrColumn12Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column12])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 11, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 11")});
            this.xrColumn12Total.Name = "xrColumn12Total";
            this.xrColumn12Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn12Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn13Total
            // 
            resources.ApplyResources(this.xrColumn13Total, "xrColumn13Total");
            this.xrColumn13Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column13])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 12, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 12")});
            this.xrColumn13Total.Name = "xrColumn13Total";
            this.xrColumn13Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn13Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn14Total
            // 
            resources.ApplyResources(this.xrColumn14Total, "xrColumn14Total");
            this.xrColumn14Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column14])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 13, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 13")});
            this.xrColumn14Total.Name = "xrColumn14Total";
            this.xrColumn14Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn14Total.StyleName = "xrControlStyleNormal";
            // 
            // xrColumn15Total
            // 
            resources.ApplyResources(this.xrColumn15Total, "xrColumn15Total");
            this.xrColumn15Total.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([Column15])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 14, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 14")});
            this.xrColumn15Total.Name = "xrColumn15Total";
            this.xrColumn15Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn15Total.StyleName = "xrControlStyleNormal";
            // 
            // xrAllColumnsTotal
            // 
            resources.ApplyResources(this.xrAllColumnsTotal, "xrAllColumnsTotal");
            this.xrAllColumnsTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Sum([ColumnTotal])")});
            this.xrAllColumnsTotal.Name = "xrAllColumnsTotal";
            this.xrAllColumnsTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAllColumnsTotal.StyleName = "xrControlStyleNormal";
            // 
            // xrLabelWeeklyTotal
            // 
            resources.ApplyResources(this.xrLabelWeeklyTotal, "xrLabelWeeklyTotal");
            this.xrLabelWeeklyTotal.Name = "xrLabelWeeklyTotal";
            this.xrLabelWeeklyTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelWeeklyTotal.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrLabelWeeklyPercent
            // 
            resources.ApplyResources(this.xrLabelWeeklyPercent, "xrLabelWeeklyPercent");
            this.xrLabelWeeklyPercent.Name = "xrLabelWeeklyPercent";
            this.xrLabelWeeklyPercent.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelWeeklyPercent.StyleName = "xrControlStyleHeadingLeft";
            // 
            // xrLabelDailyAverageForWeek
            // 
            resources.ApplyResources(this.xrLabelDailyAverageForWeek, "xrLabelDailyAverageForWeek");
            this.xrLabelDailyAverageForWeek.Name = "xrLabelDailyAverageForWeek";
            this.xrLabelDailyAverageForWeek.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDailyAverageForWeek.StyleName = "xrControlStyleHeadingLeft";
            // 
            // GroupByDay
            // 
            resources.ApplyResources(this.GroupByDay, "GroupByDay");
            this.GroupByDay.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("StartDay", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("RowSort", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupByDay.Name = "GroupByDay";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelDay,
            this.xrLabelCurrentChannel,
            this.xrColumn01,
            this.xrColumn02,
            this.xrColumn03,
            this.xrColumn04,
            this.xrColumn05,
            this.xrColumn06,
            this.xrColumn07,
            this.xrColumn08,
            this.xrColumn09,
            this.xrColumn10,
            this.xrColumn11,
            this.xrColumn12,
            this.xrColumn13,
            this.xrColumn14,
            this.xrColumn15,
            this.xrColumnTotal});
            resources.ApplyResources(this.GroupFooter1, "GroupFooter1");
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabelDay
            // 
            resources.ApplyResources(this.xrLabelDay, "xrLabelDay");
            this.xrLabelDay.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[StartDay]")});
            this.xrLabelDay.Name = "xrLabelDay";
            this.xrLabelDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDay.StyleName = "xrControlStyleHeadingLeft";
            resources.ApplyResources(xrSummary1, "xrSummary1");
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabelDay.Summary = xrSummary1;
            // 
            // xrLabelCurrentChannel
            // 
            resources.ApplyResources(this.xrLabelCurrentChannel, "xrLabelCurrentChannel");
            this.xrLabelCurrentChannel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RowSort]")});
            this.xrLabelCurrentChannel.Name = "xrLabelCurrentChannel";
            this.xrLabelCurrentChannel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCurrentChannel.StyleName = "xrControlStyleHeadingLeft";
            resources.ApplyResources(xrSummary2, "xrSummary2");
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            this.xrLabelCurrentChannel.Summary = xrSummary2;
            this.xrLabelCurrentChannel.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.GetLabelForRow);
            // 
            // xrColumn01
            // 
            resources.ApplyResources(this.xrColumn01, "xrColumn01");
            this.xrColumn01.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column01])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 0, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 0")});
            this.xrColumn01.Name = "xrColumn01";
            this.xrColumn01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn01.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary3, "xrSummary3");
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn01.Summary = xrSummary3;
            // 
            // xrColumn02
            // 
            resources.ApplyResources(this.xrColumn02, "xrColumn02");
            this.xrColumn02.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column02])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 1, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 1")});
            this.xrColumn02.Name = "xrColumn02";
            this.xrColumn02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn02.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary4, "xrSummary4");
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn02.Summary = xrSummary4;
            // 
            // xrColumn03
            // 
            resources.ApplyResources(this.xrColumn03, "xrColumn03");
            this.xrColumn03.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column03])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 2, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 2")});
            this.xrColumn03.Name = "xrColumn03";
            this.xrColumn03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn03.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary5, "xrSummary5");
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn03.Summary = xrSummary5;
            // 
            // xrColumn04
            // 
            resources.ApplyResources(this.xrColumn04, "xrColumn04");
            this.xrColumn04.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column04])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 3, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 3")});
            this.xrColumn04.Name = "xrColumn04";
            this.xrColumn04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn04.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary6, "xrSummary6");
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn04.Summary = xrSummary6;
            // 
            // xrColumn05
            // 
            resources.ApplyResources(this.xrColumn05, "xrColumn05");
            this.xrColumn05.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column05])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 4, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 4")});
            this.xrColumn05.Name = "xrColumn05";
            this.xrColumn05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn05.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary7, "xrSummary7");
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn05.Summary = xrSummary7;
            // 
            // xrColumn06
            // 
            resources.ApplyResources(this.xrColumn06, "xrColumn06");
            this.xrColumn06.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column06])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 5, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 5")});
            this.xrColumn06.Name = "xrColumn06";
            this.xrColumn06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn06.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary8, "xrSummary8");
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn06.Summary = xrSummary8;
            // 
            // xrColumn07
            // 
            resources.ApplyResources(this.xrColumn07, "xrColumn07");
            this.xrColumn07.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column07])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 6, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 6")});
            this.xrColumn07.Name = "xrColumn07";
            this.xrColumn07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn07.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary9, "xrSummary9");
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn07.Summary = xrSummary9;
            // 
            // xrColumn08
            // 
            resources.ApplyResources(this.xrColumn08, "xrColumn08");
            this.xrColumn08.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column08])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 7, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 7")});
            this.xrColumn08.Name = "xrColumn08";
            this.xrColumn08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn08.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary10, "xrSummary10");
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn08.Summary = xrSummary10;
            // 
            // xrColumn09
            // 
            resources.ApplyResources(this.xrColumn09, "xrColumn09");
            this.xrColumn09.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column09])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 8, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 8")});
            this.xrColumn09.Name = "xrColumn09";
            this.xrColumn09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn09.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary11, "xrSummary11");
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn09.Summary = xrSummary11;
            // 
            // xrColumn10
            // 
            resources.ApplyResources(this.xrColumn10, "xrColumn10");
            this.xrColumn10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column10])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 9, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 9")});
            this.xrColumn10.Name = "xrColumn10";
            this.xrColumn10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn10.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary12, "xrSummary12");
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn10.Summary = xrSummary12;
            // 
            // xrColumn11
            // 
            resources.ApplyResources(this.xrColumn11, "xrColumn11");
            this.xrColumn11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column11])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 10, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 10")});
            this.xrColumn11.Name = "xrColumn11";
            this.xrColumn11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn11.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary13, "xrSummary13");
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn11.Summary = xrSummary13;
            // 
            // xrColumn12
            // 
            resources.ApplyResources(this.xrColumn12, "xrColumn12");
            this.xrColumn12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column12])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 11, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 11")});
            this.xrColumn12.Name = "xrColumn12";
            this.xrColumn12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn12.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary14, "xrSummary14");
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn12.Summary = xrSummary14;
            // 
            // xrColumn13
            // 
            resources.ApplyResources(this.xrColumn13, "xrColumn13");
            this.xrColumn13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column13])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 12, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 12")});
            this.xrColumn13.Name = "xrColumn13";
            this.xrColumn13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn13.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary15, "xrSummary15");
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn13.Summary = xrSummary15;
            // 
            // xrColumn14
            // 
            resources.ApplyResources(this.xrColumn14, "xrColumn14");
            this.xrColumn14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column14])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 13, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 13")});
            this.xrColumn14.Name = "xrColumn14";
            this.xrColumn14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn14.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary16, "xrSummary16");
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn14.Summary = xrSummary16;
            // 
            // xrColumn15
            // 
            resources.ApplyResources(this.xrColumn15, "xrColumn15");
            this.xrColumn15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column15])"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(?OverSpeedLimitBinIndex <= 14, \'xrControlStyleHighlightedNormal\', \'xrControlStyleNormal\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "?ActiveColumnCount > 14")});
            this.xrColumn15.Name = "xrColumn15";
            this.xrColumn15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumn15.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary17, "xrSummary17");
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumn15.Summary = xrSummary17;
            // 
            // xrColumnTotal
            // 
            resources.ApplyResources(this.xrColumnTotal, "xrColumnTotal");
            this.xrColumnTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([ColumnTotal])")});
            this.xrColumnTotal.Name = "xrColumnTotal";
            this.xrColumnTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrColumnTotal.StyleName = "xrControlStyleNormal";
            resources.ApplyResources(xrSummary18, "xrSummary18");
            xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrColumnTotal.Summary = xrSummary18;
            // 
            // Column01Label
            // 
            resources.ApplyResources(this.Column01Label, "Column01Label");
            this.Column01Label.Name = "Column01Label";
            this.Column01Label.Visible = false;
            // 
            // Column02Label
            // 
            resources.ApplyResources(this.Column02Label, "Column02Label");
            this.Column02Label.Name = "Column02Label";
            this.Column02Label.Visible = false;
            // 
            // Column03Label
            // 
            resources.ApplyResources(this.Column03Label, "Column03Label");
            this.Column03Label.Name = "Column03Label";
            this.Column03Label.Visible = false;
            // 
            // Column04Label
            // 
            resources.ApplyResources(this.Column04Label, "Column04Label");
            this.Column04Label.Name = "Column04Label";
            this.Column04Label.Visible = false;
            // 
            // Column05Label
            // 
            resources.ApplyResources(this.Column05Label, "Column05Label");
            this.Column05Label.Name = "Column05Label";
            this.Column05Label.Visible = false;
            // 
            // Column06Label
            // 
            resources.ApplyResources(this.Column06Label, "Column06Label");
            this.Column06Label.Name = "Column06Label";
            this.Column06Label.Visible = false;
            // 
            // Column07Label
            // 
            resources.ApplyResources(this.Column07Label, "Column07Label");
            this.Column07Label.Name = "Column07Label";
            this.Column07Label.Visible = false;
            // 
            // Column08Label
            // 
            resources.ApplyResources(this.Column08Label, "Column08Label");
            this.Column08Label.Name = "Column08Label";
            this.Column08Label.Visible = false;
            // 
            // Column09Label
            // 
            resources.ApplyResources(this.Column09Label, "Column09Label");
            this.Column09Label.Name = "Column09Label";
            this.Column09Label.Visible = false;
            // 
            // Column10Label
            // 
            resources.ApplyResources(this.Column10Label, "Column10Label");
            this.Column10Label.Name = "Column10Label";
            this.Column10Label.Visible = false;
            // 
            // Column11Label
            // 
            resources.ApplyResources(this.Column11Label, "Column11Label");
            this.Column11Label.Name = "Column11Label";
            this.Column11Label.Visible = false;
            // 
            // Column12Label
            // 
            resources.ApplyResources(this.Column12Label, "Column12Label");
            this.Column12Label.Name = "Column12Label";
            this.Column12Label.Visible = false;
            // 
            // Column13Label
            // 
            resources.ApplyResources(this.Column13Label, "Column13Label");
            this.Column13Label.Name = "Column13Label";
            this.Column13Label.Visible = false;
            // 
            // Column14Label
            // 
            resources.ApplyResources(this.Column14Label, "Column14Label");
            this.Column14Label.Name = "Column14Label";
            this.Column14Label.Visible = false;
            // 
            // Column15Label
            // 
            resources.ApplyResources(this.Column15Label, "Column15Label");
            this.Column15Label.Name = "Column15Label";
            this.Column15Label.Visible = false;
            // 
            // calculatedMonthSortOrder
            // 
            this.calculatedMonthSortOrder.DataMember = "DataRows";
            this.calculatedMonthSortOrder.Expression = "(GetYear([Started]) * 12) + GetMonth([Started])";
            this.calculatedMonthSortOrder.Name = "calculatedMonthSortOrder";
            this.calculatedMonthSortOrder.Scripts.OnGetValue = "calculatedField1_GetValue";
            // 
            // OverSpeedLimitBinIndex
            // 
            resources.ApplyResources(this.OverSpeedLimitBinIndex, "OverSpeedLimitBinIndex");
            this.OverSpeedLimitBinIndex.Name = "OverSpeedLimitBinIndex";
            this.OverSpeedLimitBinIndex.Type = typeof(int);
            this.OverSpeedLimitBinIndex.ValueInfo = "65535";
            this.OverSpeedLimitBinIndex.Visible = false;
            // 
            // ActiveColumnCount
            // 
            resources.ApplyResources(this.ActiveColumnCount, "ActiveColumnCount");
            this.ActiveColumnCount.Name = "ActiveColumnCount";
            this.ActiveColumnCount.Type = typeof(int);
            this.ActiveColumnCount.ValueInfo = "0";
            this.ActiveColumnCount.Visible = false;
            // 
            // MonthlySpeed
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.PageFooter,
            this.ReportHeader,
            this.DetailReport});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.calculatedMonthSortOrder});
            this.DataSource = this.bindingSource1;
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
            this.OverSpeedLimitBinIndex,
            this.ActiveColumnCount});
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.Version = "24.2";
            this.Controls.SetChildIndex(this.DetailReport, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            this.Controls.SetChildIndex(this.PageFooter, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
