/*
 * Builds a landscape printed report over a ReportableBinnedData object, whose DataRows are grouped
 * first by WeekOfYear and then by Started. Each detail row prints a start time, a row label and
 * eleven column values. Week footers show the group sum of each column and that sum divided by
 * Column08's sum. An optional interval footer sums each column per Started value. At print time,
 * parameters copied from the data feed the shared header subreport.
 */
namespace Tormera.Devices.DataCollection.Reporting.Binned;

using System;
using System.ComponentModel;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.Reporting.Properties;
using Tormera.Devices.DataCollection.Reporting.Templates;

/// <summary>
/// The whole layout is built in InitializeComponent, which also wires the two event handlers below.
/// WeekOfYear is the outer group (Level 1) and Started the inner one, so each week's rows are
/// sorted by Started ascending.
/// </summary>
public class WeeklyVolumeReportV2
    : ReportTemplateLandscape
{
    /// <summary>
    /// ReportSource is a new CommonHeader report; CommonHeader_BeforePrint fills its parameters
    /// just before it prints.
    /// </summary>
    private XRSubreport CommonHeader;
    /// <summary>
    /// Binds to the DataRows member of bindingSource1, so every band inside it repeats over those
    /// rows rather than over the report's own data.
    /// </summary>
    private DetailReportBand DetailReport;
    private DetailBand detailBand1;
    /// <summary>
    /// Typed to ReportableBinnedData at design time; both the report and DetailReport use this
    /// source.
    /// </summary>
    private ObjectDataSource bindingSource1;
    /// <summary>
    /// Has no controls and is collapsed, so it prints nothing. It exists so GroupFooterInterval
    /// closes one group per Started value; WholePage asks the engine to keep each such group on one
    /// page.
    /// </summary>
    private GroupHeaderBand GroupHeaderInterval;
    /// <summary>
    /// Prints StartDay. Its printed text also becomes its own bookmark and the report's bookmark,
    /// so the two must stay in step.
    /// </summary>
    private XRLabel xrWeekProcessingLabel;
    private XRLabel xrLabelStartTimeHeader;
    private XRLabel xrLabel;
    private XRLabel xrLabelTotalHeader;
    private XRLabel xrLabelDay07Header;
    private XRLabel xrLabelDay06Header;
    private XRLabel xrLabelDay05Header;
    private XRLabel xrLabelDay04Header;
    private XRLabel xrLabelDay03Header;
    private XRLabel xrLabelDay02Header;
    private XRLabel xrLabelDay01Header;
    private XRLabel xrLabel2;
    private XRLabel xrLabel13;
    private XRLabel xrLabel12;
    /// <summary>
    /// Column01Label to Column11Label are hidden parameters whose values become the eleven column
    /// headings in GroupHeaderWeek; Column03, 04, 05 and 09 are typed int with a default of 0.
    /// </summary>
    private Parameter Column01Label;
    private Parameter Column02Label;
    private Parameter Column03Label;
    private Parameter Column04Label;
    private Parameter Column05Label;
    private Parameter Column06Label;
    private Parameter Column07Label;
    private Parameter Column08Label;
    private Parameter Column09Label;
    private Parameter Column10Label;
    private Parameter Column11Label;
    private XRLabel xrLabel26;
    private XRLabel xrLabel25;
    private XRLabel xrLabel24;
    private XRLabel xrLabelDay07;
    private XRLabel xrLabelDay06;
    private XRLabel xrLabelDay05;
    private XRLabel xrLabelDay04;
    private XRLabel xrLabelDay03;
    private XRLabel xrLabelDay02;
    private XRLabel xrLabelDay01;
    /// <summary>
    /// Text is bound to RowSort, and the GetLabelForRow handler replaces that number before
    /// printing.
    /// </summary>
    private XRLabel xrLabelLimit;
    private XRLabel xrLabelStartTime;
    private XRLabel xrLabel16;
    /// <summary>
    /// Starts each week after the first on a new page and repeats on every page the week spans.
    /// </summary>
    private GroupHeaderBand GroupHeaderWeek;
    /// <summary>
    /// Level 1 pairs it with GroupHeaderWeek, so its Group-running summaries reset for each week.
    /// </summary>
    private GroupFooterBand GroupFooterWeek;
    /// <summary>
    /// Week sums skip null values; the labels without "Total" in their names divide by Column08's
    /// sum, so xrLabel47 always divides Column08 by itself.
    /// </summary>
    private XRLabel xrLabelColumn11WeekTotal;
    private XRLabel xrLabel50;
    private XRLabel xrLabel49;
    private XRLabel xrLabelColumn10WeekTotal;
    private XRLabel xrLabelColumn09WeekTotal;
    private XRLabel xrLabel48;
    private XRLabel xrLabel47;
    private XRLabel xrLabelColumn08WeekTotal;
    private XRLabel xrLabel46;
    private XRLabel xrLabelColumn07WeekTotal;
    private XRLabel xrLabelColumn06WeekTotal;
    private XRLabel xrLabel45;
    private XRLabel xrLabel44;
    private XRLabel xrLabelColumn05WeekTotal;
    private XRLabel xrLabelColumn04WeekTotal;
    private XRLabel xrLabel43;
    private XRLabel xrLabelWeekTotal;
    private XRLabel xrLabelColumn03WeekTotal;
    private XRLabel xrLabel41;
    private XRLabel xrLabel40;
    private XRLabel xrLabelColumn02WeekTotal;
    private XRLabel xrLabelColumn01WeekTotal;
    private XRLabel xrLabelWeekPercentages;
    private XRLabel xrLabel42;
    /// <summary>
    /// Visible and true by default, but it only matters when ActiveRowCount is above 1.
    /// </summary>
    private Parameter ShowIntervalSummary;
    /// <summary>
    /// Visibility is decided at print time. With ActiveRowCount 3 and ShowIntervalSummary true it
    /// shows; with ActiveRowCount 1 it shows only if SummateChannels is true.
    /// </summary>
    private GroupFooterBand GroupFooterInterval;
    private XRLabel xrLabelAllLanesHeader;
    private XRLabel xrLabelColumn01IntervalTotal;
    private XRLabel xrLabelColumn02IntervalTotal;
    private XRLabel xrLabelColumn03IntervalTotal;
    private XRLabel xrLabelColumn04IntervalTotal;
    private XRLabel xrLabelColumn05IntervalTotal;
    private XRLabel xrLabelColumn06IntervalTotal;
    private XRLabel xrLabelColumn07IntervalTotal;
    private XRLabel xrLabelColumn08IntervalTotal;
    private XRLabel xrLabelColumn09IntervalTotal;
    private XRLabel xrLabelColumn10IntervalTotal;
    private XRLabel xrLabelColumn11IntervalTotal;
    /// <summary>
    /// Repeats StartTime from the footer's current row, so a summed line keeps its time.
    /// </summary>
    private XRLabel xrLabel1;
    /// <summary>
    /// Defaults to 0, and the caller can't see it in the parameter panel; unless the caller sets it
    /// above 1, the interval footer appears only through SummateChannels.
    /// </summary>
    private Parameter ActiveRowCount;
    /// <summary>
    /// When true, the detail band is hidden and the interval footer is forced on, so each Started
    /// value prints one summed line instead of one line per row.
    /// </summary>
    private Parameter SummateChannels;
    /// <summary>
    /// Owns bindingSource1, which InitializeComponent creates with this container, so Dispose
    /// releases it too.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Only builds the layout; data is bound later, before printing.
    /// </summary>
    public WeeklyVolumeReportV2()
        => this.InitializeComponent();

    #region GLOBAL REPORT BINDINGS AND EVENTS

    /// <summary>
    /// Re-evaluated on every access, so both event handlers read the data bound at print time
    /// rather than a cached copy.
    /// </summary>
    private global::DataCollection.Reporting.Abstractions.ReportableBinnedData ReportableData
        => this.ReportableDataAs<global::DataCollection.Reporting.Abstractions.ReportableBinnedData>();

    /// <summary>
    /// Wired to CommonHeader.BeforePrint in InitializeComponent.
    /// </summary>
    private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
    {
        if (sender is XRSubreport subReport)
        {
            // The subreport's parameters are filled from the data first; the title is assigned
            // afterwards, so any ReportTitle value the copy brings is replaced.
            subReport.ReportSource.CopyParametersFrom(this.ReportableData);
            subReport.ReportSource.Parameters["ReportTitle"].Value = Resources.ReportCaption_WeeklyVolumeSummaryV2;
        }

        // Runs even when the sender is not a subreport, so the display name is set whenever the
        // header band prints.
        this.SetDisplayName(this.ReportableData, Resources.ReportCaption_WeeklyVolumeSummaryV2);
    }

    /// <summary>
    /// Handles EvaluateBinding for xrLabelLimit, whose Text is bound to [RowSort], and swaps the
    /// sort number for a label from the two-argument GetLabelForRow.
    /// </summary>
    private void GetLabelForRow(object sender, BindingEventArgs e)
    {
        // Other bound properties pass through unchanged; the name check ignores case.
        if (string.Equals(e.Binding.PropertyName, "Text", StringComparison.OrdinalIgnoreCase))
        {
            // The unboxing cast needs a boxed int; a null or any other boxed type throws
            // InvalidCastException.
            e.Value = this.GetLabelForRow(this.ReportableData, (int)e.Value);
        }
    }

    #endregion GLOBAL REPORT BINDINGS AND EVENTS

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        // Runs after the container is released, whether or not disposing is true.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Week footer ratios are group sums, so a week with Column01 totalling 120 and Column08
    /// totalling 480 gives 0.25. The report's Bookmark follows xrWeekProcessingLabel's [StartDay]
    /// text, so each week gets its own bookmark entry.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeeklyVolumeReportV2));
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
        this.CommonHeader = new DevExpress.XtraReports.UI.XRSubreport();
        DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
        detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
        xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay07 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay06 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay05 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay04 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay03 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay02 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay01 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelLimit = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelStartTime = new DevExpress.XtraReports.UI.XRLabel();
        GroupHeaderInterval = new DevExpress.XtraReports.UI.GroupHeaderBand();
        GroupHeaderWeek = new DevExpress.XtraReports.UI.GroupHeaderBand();
        xrLabelStartTimeHeader = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelTotalHeader = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay07Header = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay06Header = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay05Header = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay04Header = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay03Header = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay02Header = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelDay01Header = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
        xrWeekProcessingLabel = new DevExpress.XtraReports.UI.XRLabel();
        GroupFooterWeek = new DevExpress.XtraReports.UI.GroupFooterBand();
        xrLabelColumn11WeekTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn10WeekTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn09WeekTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn08WeekTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn07WeekTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn06WeekTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn05WeekTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn04WeekTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelWeekTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn03WeekTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn02WeekTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn01WeekTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelWeekPercentages = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
        GroupFooterInterval = new DevExpress.XtraReports.UI.GroupFooterBand();
        xrLabelAllLanesHeader = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn01IntervalTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn02IntervalTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn03IntervalTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn04IntervalTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn05IntervalTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn06IntervalTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn07IntervalTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn08IntervalTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn09IntervalTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn10IntervalTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabelColumn11IntervalTotal = new DevExpress.XtraReports.UI.XRLabel();
        xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
        this.bindingSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
        Column01Label = new DevExpress.XtraReports.Parameters.Parameter();
        Column02Label = new DevExpress.XtraReports.Parameters.Parameter();
        Column03Label = new DevExpress.XtraReports.Parameters.Parameter();
        Column04Label = new DevExpress.XtraReports.Parameters.Parameter();
        Column05Label = new DevExpress.XtraReports.Parameters.Parameter();
        Column06Label = new DevExpress.XtraReports.Parameters.Parameter();
        Column07Label = new DevExpress.XtraReports.Parameters.Parameter();
        Column08Label = new DevExpress.XtraReports.Parameters.Parameter();
        Column09Label = new DevExpress.XtraReports.Parameters.Parameter();
        Column10Label = new DevExpress.XtraReports.Parameters.Parameter();
        Column11Label = new DevExpress.XtraReports.Parameters.Parameter();
        ShowIntervalSummary = new DevExpress.XtraReports.Parameters.Parameter();
        ActiveRowCount = new DevExpress.XtraReports.Parameters.Parameter();
        SummateChannels = new DevExpress.XtraReports.Parameters.Parameter();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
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
        ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.CommonHeader});
        resources.ApplyResources(ReportHeader, "ReportHeader");
        ReportHeader.Controls.SetChildIndex(this.CommonHeader, 0);
        ReportHeader.Controls.SetChildIndex(HeaderLogoPictureBox, 0);
        //
        // HeaderLogoPictureBox
        //
        resources.ApplyResources(HeaderLogoPictureBox, "HeaderLogoPictureBox");
        resources.ApplyResources(ReportDataFrom, "ReportDataFrom");
        resources.ApplyResources(ReportDataTo, "ReportDataTo");
        resources.ApplyResources(SiteName, "SiteName");
        resources.ApplyResources(UserField1, "UserField1");
        resources.ApplyResources(UserField2, "UserField2");
        resources.ApplyResources(this.CommonHeader, "CommonHeader");
        this.CommonHeader.Name = "CommonHeader";
        this.CommonHeader.ReportSource = new CommonHeader();
        this.CommonHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CommonHeader_BeforePrint);
        //
        // DetailReport
        //
        DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            detailBand1,
            GroupHeaderInterval,
            GroupHeaderWeek,
            GroupFooterWeek,
            GroupFooterInterval});
        DetailReport.DataMember = "DataRows";
        DetailReport.DataSource = this.bindingSource1;
        resources.ApplyResources(DetailReport, "DetailReport");
        DetailReport.Level = 0;
        DetailReport.Name = "DetailReport";
        //
        // detailBand1
        //
        detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel16,
            xrLabel26,
            xrLabel25,
            xrLabel24,
            xrLabelDay07,
            xrLabelDay06,
            xrLabelDay05,
            xrLabelDay04,
            xrLabelDay03,
            xrLabelDay02,
            xrLabelDay01,
            xrLabelLimit,
            xrLabelStartTime});
        resources.ApplyResources(detailBand1, "detailBand1");
        detailBand1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not ?SummateChannels")});
        detailBand1.Name = "detailBand1";
        //
        // xrLabel16
        //
        resources.ApplyResources(xrLabel16, "xrLabel16");
        xrLabel16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Column11]")});
        xrLabel16.Multiline = true;
        xrLabel16.Name = "xrLabel16";
        xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel16.StyleName = "xrControlStyleNormal";
        //
        // xrLabel26
        //
        resources.ApplyResources(xrLabel26, "xrLabel26");
        xrLabel26.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Column10]")});
        xrLabel26.Multiline = true;
        xrLabel26.Name = "xrLabel26";
        xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel26.StyleName = "xrControlStyleNormal";
        //
        // xrLabel25
        //
        resources.ApplyResources(xrLabel25, "xrLabel25");
        xrLabel25.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Column09]")});
        xrLabel25.Multiline = true;
        xrLabel25.Name = "xrLabel25";
        xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel25.StyleName = "xrControlStyleNormal";
        //
        // xrLabel24
        //
        resources.ApplyResources(xrLabel24, "xrLabel24");
        xrLabel24.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Column08]")});
        xrLabel24.Multiline = true;
        xrLabel24.Name = "xrLabel24";
        xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel24.StyleName = "xrControlStyleNormal";
        //
        // xrLabelDay07
        //
        resources.ApplyResources(xrLabelDay07, "xrLabelDay07");
        xrLabelDay07.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Column07]")});
        xrLabelDay07.Multiline = true;
        xrLabelDay07.Name = "xrLabelDay07";
        xrLabelDay07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay07.StyleName = "xrControlStyleNormal";
        //
        // xrLabelDay06
        //
        resources.ApplyResources(xrLabelDay06, "xrLabelDay06");
        xrLabelDay06.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Column06]")});
        xrLabelDay06.Multiline = true;
        xrLabelDay06.Name = "xrLabelDay06";
        xrLabelDay06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay06.StyleName = "xrControlStyleNormal";
        //
        // xrLabelDay05
        //
        resources.ApplyResources(xrLabelDay05, "xrLabelDay05");
        xrLabelDay05.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Column05]")});
        xrLabelDay05.Multiline = true;
        xrLabelDay05.Name = "xrLabelDay05";
        xrLabelDay05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay05.StyleName = "xrControlStyleNormal";
        //
        // xrLabelDay04
        //
        resources.ApplyResources(xrLabelDay04, "xrLabelDay04");
        xrLabelDay04.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Column04]")});
        xrLabelDay04.Multiline = true;
        xrLabelDay04.Name = "xrLabelDay04";
        xrLabelDay04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay04.StyleName = "xrControlStyleNormal";
        //
        // xrLabelDay03
        //
        resources.ApplyResources(xrLabelDay03, "xrLabelDay03");
        xrLabelDay03.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Column03]")});
        xrLabelDay03.Multiline = true;
        xrLabelDay03.Name = "xrLabelDay03";
        xrLabelDay03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay03.StyleName = "xrControlStyleNormal";
        //
        // xrLabelDay02
        //
        resources.ApplyResources(xrLabelDay02, "xrLabelDay02");
        xrLabelDay02.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Column02]")});
        xrLabelDay02.Multiline = true;
        xrLabelDay02.Name = "xrLabelDay02";
        xrLabelDay02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay02.StyleName = "xrControlStyleNormal";
        //
        // xrLabelDay01
        //
        resources.ApplyResources(xrLabelDay01, "xrLabelDay01");
        xrLabelDay01.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Column01]")});
        xrLabelDay01.Multiline = true;
        xrLabelDay01.Name = "xrLabelDay01";
        xrLabelDay01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay01.StyleName = "xrControlStyleNormal";
        //
        // xrLabelLimit
        //
        resources.ApplyResources(xrLabelLimit, "xrLabelLimit");
        xrLabelLimit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RowSort]")});
        xrLabelLimit.Multiline = true;
        xrLabelLimit.Name = "xrLabelLimit";
        xrLabelLimit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelLimit.StyleName = "xrControlStyleHeadingLeft";
        xrLabelLimit.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.GetLabelForRow);
        //
        // xrLabelStartTime
        //
        resources.ApplyResources(xrLabelStartTime, "xrLabelStartTime");
        xrLabelStartTime.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[StartTime]")});
        xrLabelStartTime.Multiline = true;
        xrLabelStartTime.Name = "xrLabelStartTime";
        xrLabelStartTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelStartTime.StyleName = "xrControlStyleHeadingLeft";
        //
        // GroupHeaderInterval
        //
        resources.ApplyResources(GroupHeaderInterval, "GroupHeaderInterval");
        GroupHeaderInterval.Expanded = false;
        GroupHeaderInterval.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Started", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
        GroupHeaderInterval.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
        GroupHeaderInterval.Name = "GroupHeaderInterval";
        //
        // GroupHeaderWeek
        //
        GroupHeaderWeek.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabelStartTimeHeader,
            xrLabel12,
            xrLabel,
            xrLabelTotalHeader,
            xrLabelDay07Header,
            xrLabelDay06Header,
            xrLabelDay05Header,
            xrLabelDay04Header,
            xrLabelDay03Header,
            xrLabelDay02Header,
            xrLabelDay01Header,
            xrLabel2,
            xrLabel13,
            xrWeekProcessingLabel});
        resources.ApplyResources(GroupHeaderWeek, "GroupHeaderWeek");
        GroupHeaderWeek.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("WeekOfYear", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
        GroupHeaderWeek.Level = 1;
        GroupHeaderWeek.Name = "GroupHeaderWeek";
        GroupHeaderWeek.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
        GroupHeaderWeek.RepeatEveryPage = true;
        //
        // xrLabelStartTimeHeader
        //
        resources.ApplyResources(xrLabelStartTimeHeader, "xrLabelStartTimeHeader");
        xrLabelStartTimeHeader.Multiline = true;
        xrLabelStartTimeHeader.Name = "xrLabelStartTimeHeader";
        xrLabelStartTimeHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelStartTimeHeader.StyleName = "xrControlStyleHeadingLeft";
        //
        // xrLabel12
        //
        resources.ApplyResources(xrLabel12, "xrLabel12");
        xrLabel12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column10Label")});
        xrLabel12.Multiline = true;
        xrLabel12.Name = "xrLabel12";
        xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel12.StyleName = "xrControlStyleHeadingCentered";
        //
        // xrLabel
        //
        resources.ApplyResources(xrLabel, "xrLabel");
        xrLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column09Label")});
        xrLabel.Multiline = true;
        xrLabel.Name = "xrLabel";
        xrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel.StyleName = "xrControlStyleHeadingCentered";
        //
        // xrLabelTotalHeader
        //
        resources.ApplyResources(xrLabelTotalHeader, "xrLabelTotalHeader");
        xrLabelTotalHeader.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column08Label")});
        xrLabelTotalHeader.Multiline = true;
        xrLabelTotalHeader.Name = "xrLabelTotalHeader";
        xrLabelTotalHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelTotalHeader.StyleName = "xrControlStyleHeadingCentered";
        //
        // xrLabelDay07Header
        //
        resources.ApplyResources(xrLabelDay07Header, "xrLabelDay07Header");
        xrLabelDay07Header.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column07Label")});
        xrLabelDay07Header.Multiline = true;
        xrLabelDay07Header.Name = "xrLabelDay07Header";
        xrLabelDay07Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay07Header.StyleName = "xrControlStyleHeadingCentered";
        //
        // xrLabelDay06Header
        //
        resources.ApplyResources(xrLabelDay06Header, "xrLabelDay06Header");
        xrLabelDay06Header.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column06Label")});
        xrLabelDay06Header.Multiline = true;
        xrLabelDay06Header.Name = "xrLabelDay06Header";
        xrLabelDay06Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay06Header.StyleName = "xrControlStyleHeadingCentered";
        //
        // xrLabelDay05Header
        //
        resources.ApplyResources(xrLabelDay05Header, "xrLabelDay05Header");
        xrLabelDay05Header.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column05Label")});
        xrLabelDay05Header.Multiline = true;
        xrLabelDay05Header.Name = "xrLabelDay05Header";
        xrLabelDay05Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay05Header.StyleName = "xrControlStyleHeadingCentered";
        //
        // xrLabelDay04Header
        //
        resources.ApplyResources(xrLabelDay04Header, "xrLabelDay04Header");
        xrLabelDay04Header.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column04Label")});
        xrLabelDay04Header.Multiline = true;
        xrLabelDay04Header.Name = "xrLabelDay04Header";
        xrLabelDay04Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay04Header.StyleName = "xrControlStyleHeadingCentered";
        //
        // xrLabelDay03Header
        //
        resources.ApplyResources(xrLabelDay03Header, "xrLabelDay03Header");
        xrLabelDay03Header.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column03Label")});
        xrLabelDay03Header.Multiline = true;
        xrLabelDay03Header.Name = "xrLabelDay03Header";
        xrLabelDay03Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay03Header.StyleName = "xrControlStyleHeadingCentered";
        //
        // xrLabelDay02Header
        //
        resources.ApplyResources(xrLabelDay02Header, "xrLabelDay02Header");
        xrLabelDay02Header.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column02Label")});
        xrLabelDay02Header.Multiline = true;
        xrLabelDay02Header.Name = "xrLabelDay02Header";
        xrLabelDay02Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay02Header.StyleName = "xrControlStyleHeadingCentered";
        //
        // xrLabelDay01Header
        //
        resources.ApplyResources(xrLabelDay01Header, "xrLabelDay01Header");
        xrLabelDay01Header.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column01Label")});
        xrLabelDay01Header.Multiline = true;
        xrLabelDay01Header.Name = "xrLabelDay01Header";
        xrLabelDay01Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelDay01Header.StyleName = "xrControlStyleHeadingCentered";
        //
        // xrLabel2
        //
        resources.ApplyResources(xrLabel2, "xrLabel2");
        xrLabel2.Multiline = true;
        xrLabel2.Name = "xrLabel2";
        xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel2.StyleName = "xrControlStyleHeadingLeft";
        //
        // xrLabel13
        //
        resources.ApplyResources(xrLabel13, "xrLabel13");
        xrLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?Column11Label")});
        xrLabel13.Multiline = true;
        xrLabel13.Name = "xrLabel13";
        xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel13.StyleName = "xrControlStyleHeadingCentered";
        //
        // xrWeekProcessingLabel
        //
        resources.ApplyResources(xrWeekProcessingLabel, "xrWeekProcessingLabel");
        xrWeekProcessingLabel.CanShrink = true;
        xrWeekProcessingLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[StartDay]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[ReportItems].[xrWeekProcessingLabel].[Text]")});
        xrWeekProcessingLabel.Name = "xrWeekProcessingLabel";
        xrWeekProcessingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrWeekProcessingLabel.StyleName = "xrControlStyleHeadingLeft";
        //
        // GroupFooterWeek
        //
        GroupFooterWeek.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabelColumn11WeekTotal,
            xrLabel50,
            xrLabel49,
            xrLabelColumn10WeekTotal,
            xrLabelColumn09WeekTotal,
            xrLabel48,
            xrLabel47,
            xrLabelColumn08WeekTotal,
            xrLabel46,
            xrLabelColumn07WeekTotal,
            xrLabelColumn06WeekTotal,
            xrLabel45,
            xrLabel44,
            xrLabelColumn05WeekTotal,
            xrLabelColumn04WeekTotal,
            xrLabel43,
            xrLabelWeekTotal,
            xrLabelColumn03WeekTotal,
            xrLabel41,
            xrLabel40,
            xrLabelColumn02WeekTotal,
            xrLabelColumn01WeekTotal,
            xrLabelWeekPercentages,
            xrLabel42});
        resources.ApplyResources(GroupFooterWeek, "GroupFooterWeek");
        GroupFooterWeek.Level = 1;
        GroupFooterWeek.Name = "GroupFooterWeek";
        //
        // xrLabelColumn11WeekTotal
        //
        resources.ApplyResources(xrLabelColumn11WeekTotal, "xrLabelColumn11WeekTotal");
        xrLabelColumn11WeekTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column11])")});
        xrLabelColumn11WeekTotal.Multiline = true;
        xrLabelColumn11WeekTotal.Name = "xrLabelColumn11WeekTotal";
        xrLabelColumn11WeekTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn11WeekTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary1, "xrSummary1");
        xrSummary1.IgnoreNullValues = true;
        xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn11WeekTotal.Summary = xrSummary1;
        //
        // xrLabel50
        //
        resources.ApplyResources(xrLabel50, "xrLabel50");
        xrLabel50.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column11])/sumSum([Column08])")});
        xrLabel50.Multiline = true;
        xrLabel50.Name = "xrLabel50";
        xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel50.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary2, "xrSummary2");
        xrSummary2.IgnoreNullValues = true;
        xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabel50.Summary = xrSummary2;
        //
        // xrLabel49
        //
        resources.ApplyResources(xrLabel49, "xrLabel49");
        xrLabel49.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column10])/sumSum([Column08])")});
        xrLabel49.Multiline = true;
        xrLabel49.Name = "xrLabel49";
        xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel49.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary3, "xrSummary3");
        xrSummary3.IgnoreNullValues = true;
        xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabel49.Summary = xrSummary3;
        //
        // xrLabelColumn10WeekTotal
        //
        resources.ApplyResources(xrLabelColumn10WeekTotal, "xrLabelColumn10WeekTotal");
        xrLabelColumn10WeekTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column10])")});
        xrLabelColumn10WeekTotal.Multiline = true;
        xrLabelColumn10WeekTotal.Name = "xrLabelColumn10WeekTotal";
        xrLabelColumn10WeekTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn10WeekTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary4, "xrSummary4");
        xrSummary4.IgnoreNullValues = true;
        xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn10WeekTotal.Summary = xrSummary4;
        //
        // xrLabelColumn09WeekTotal
        //
        resources.ApplyResources(xrLabelColumn09WeekTotal, "xrLabelColumn09WeekTotal");
        xrLabelColumn09WeekTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column09])")});
        xrLabelColumn09WeekTotal.Multiline = true;
        xrLabelColumn09WeekTotal.Name = "xrLabelColumn09WeekTotal";
        xrLabelColumn09WeekTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn09WeekTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary5, "xrSummary5");
        xrSummary5.IgnoreNullValues = true;
        xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn09WeekTotal.Summary = xrSummary5;
        //
        // xrLabel48
        //
        resources.ApplyResources(xrLabel48, "xrLabel48");
        xrLabel48.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column09])/sumSum([Column08])")});
        xrLabel48.Multiline = true;
        xrLabel48.Name = "xrLabel48";
        xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel48.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary6, "xrSummary6");
        xrSummary6.IgnoreNullValues = true;
        xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabel48.Summary = xrSummary6;
        //
        // xrLabel47
        //
        resources.ApplyResources(xrLabel47, "xrLabel47");
        xrLabel47.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column08])/sumSum([Column08])")});
        xrLabel47.Multiline = true;
        xrLabel47.Name = "xrLabel47";
        xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel47.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary7, "xrSummary7");
        xrSummary7.IgnoreNullValues = true;
        xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabel47.Summary = xrSummary7;
        //
        // xrLabelColumn08WeekTotal
        //
        resources.ApplyResources(xrLabelColumn08WeekTotal, "xrLabelColumn08WeekTotal");
        xrLabelColumn08WeekTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column08])")});
        xrLabelColumn08WeekTotal.Multiline = true;
        xrLabelColumn08WeekTotal.Name = "xrLabelColumn08WeekTotal";
        xrLabelColumn08WeekTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn08WeekTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary8, "xrSummary8");
        xrSummary8.IgnoreNullValues = true;
        xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn08WeekTotal.Summary = xrSummary8;
        //
        // xrLabel46
        //
        resources.ApplyResources(xrLabel46, "xrLabel46");
        xrLabel46.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column07])/sumSum([Column08])")});
        xrLabel46.Multiline = true;
        xrLabel46.Name = "xrLabel46";
        xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel46.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary9, "xrSummary9");
        xrSummary9.IgnoreNullValues = true;
        xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabel46.Summary = xrSummary9;
        //
        // xrLabelColumn07WeekTotal
        //
        resources.ApplyResources(xrLabelColumn07WeekTotal, "xrLabelColumn07WeekTotal");
        xrLabelColumn07WeekTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column07])")});
        xrLabelColumn07WeekTotal.Multiline = true;
        xrLabelColumn07WeekTotal.Name = "xrLabelColumn07WeekTotal";
        xrLabelColumn07WeekTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn07WeekTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary10, "xrSummary10");
        xrSummary10.IgnoreNullValues = true;
        xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn07WeekTotal.Summary = xrSummary10;
        //
        // xrLabelColumn06WeekTotal
        //
        resources.ApplyResources(xrLabelColumn06WeekTotal, "xrLabelColumn06WeekTotal");
        xrLabelColumn06WeekTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column06])")});
        xrLabelColumn06WeekTotal.Multiline = true;
        xrLabelColumn06WeekTotal.Name = "xrLabelColumn06WeekTotal";
        xrLabelColumn06WeekTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn06WeekTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary11, "xrSummary11");
        xrSummary11.IgnoreNullValues = true;
        xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn06WeekTotal.Summary = xrSummary11;
        //
        // xrLabel45
        //
        resources.ApplyResources(xrLabel45, "xrLabel45");
        xrLabel45.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column06])/sumSum([Column08])")});
        xrLabel45.Multiline = true;
        xrLabel45.Name = "xrLabel45";
        xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel45.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary12, "xrSummary12");
        xrSummary12.IgnoreNullValues = true;
        xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabel45.Summary = xrSummary12;
        //
        // xrLabel44
        //
        resources.ApplyResources(xrLabel44, "xrLabel44");
        xrLabel44.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column05])/sumSum([Column08])")});
        xrLabel44.Multiline = true;
        xrLabel44.Name = "xrLabel44";
        xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel44.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary13, "xrSummary13");
        xrSummary13.IgnoreNullValues = true;
        xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabel44.Summary = xrSummary13;
        //
        // xrLabelColumn05WeekTotal
        //
        resources.ApplyResources(xrLabelColumn05WeekTotal, "xrLabelColumn05WeekTotal");
        xrLabelColumn05WeekTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column05])")});
        xrLabelColumn05WeekTotal.Multiline = true;
        xrLabelColumn05WeekTotal.Name = "xrLabelColumn05WeekTotal";
        xrLabelColumn05WeekTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn05WeekTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary14, "xrSummary14");
        xrSummary14.IgnoreNullValues = true;
        xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn05WeekTotal.Summary = xrSummary14;
        //
        // xrLabelColumn04WeekTotal
        //
        resources.ApplyResources(xrLabelColumn04WeekTotal, "xrLabelColumn04WeekTotal");
        xrLabelColumn04WeekTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column04])")});
        xrLabelColumn04WeekTotal.Multiline = true;
        xrLabelColumn04WeekTotal.Name = "xrLabelColumn04WeekTotal";
        xrLabelColumn04WeekTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn04WeekTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary15, "xrSummary15");
        xrSummary15.IgnoreNullValues = true;
        xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn04WeekTotal.Summary = xrSummary15;
        //
        // xrLabel43
        //
        resources.ApplyResources(xrLabel43, "xrLabel43");
        xrLabel43.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column04])/sumSum([Column08])")});
        xrLabel43.Multiline = true;
        xrLabel43.Name = "xrLabel43";
        xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel43.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary16, "xrSummary16");
        xrSummary16.IgnoreNullValues = true;
        xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabel43.Summary = xrSummary16;
        //
        // xrLabelWeekTotal
        //
        resources.ApplyResources(xrLabelWeekTotal, "xrLabelWeekTotal");
        xrLabelWeekTotal.Multiline = true;
        xrLabelWeekTotal.Name = "xrLabelWeekTotal";
        xrLabelWeekTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelWeekTotal.StyleName = "xrControlStyleHeading";
        //
        // xrLabelColumn03WeekTotal
        //
        resources.ApplyResources(xrLabelColumn03WeekTotal, "xrLabelColumn03WeekTotal");
        xrLabelColumn03WeekTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column03])")});
        xrLabelColumn03WeekTotal.Multiline = true;
        xrLabelColumn03WeekTotal.Name = "xrLabelColumn03WeekTotal";
        xrLabelColumn03WeekTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn03WeekTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary17, "xrSummary17");
        xrSummary17.IgnoreNullValues = true;
        xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn03WeekTotal.Summary = xrSummary17;
        //
        // xrLabel41
        //
        resources.ApplyResources(xrLabel41, "xrLabel41");
        xrLabel41.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column02])/sumSum([Column08])")});
        xrLabel41.Multiline = true;
        xrLabel41.Name = "xrLabel41";
        xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel41.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary18, "xrSummary18");
        xrSummary18.IgnoreNullValues = true;
        xrSummary18.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabel41.Summary = xrSummary18;
        //
        // xrLabel40
        //
        resources.ApplyResources(xrLabel40, "xrLabel40");
        xrLabel40.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column01])/sumSum([Column08])")});
        xrLabel40.Multiline = true;
        xrLabel40.Name = "xrLabel40";
        xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel40.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary19, "xrSummary19");
        xrSummary19.IgnoreNullValues = true;
        xrSummary19.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabel40.Summary = xrSummary19;
        xrLabel40.TextTrimming = DevExpress.Drawing.DXStringTrimming.None;
        //
        // xrLabelColumn02WeekTotal
        //
        resources.ApplyResources(xrLabelColumn02WeekTotal, "xrLabelColumn02WeekTotal");
        xrLabelColumn02WeekTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column02])")});
        xrLabelColumn02WeekTotal.Multiline = true;
        xrLabelColumn02WeekTotal.Name = "xrLabelColumn02WeekTotal";
        xrLabelColumn02WeekTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn02WeekTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary20, "xrSummary20");
        xrSummary20.IgnoreNullValues = true;
        xrSummary20.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn02WeekTotal.Summary = xrSummary20;
        //
        // xrLabelColumn01WeekTotal
        //
        resources.ApplyResources(xrLabelColumn01WeekTotal, "xrLabelColumn01WeekTotal");
        xrLabelColumn01WeekTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column01])")});
        xrLabelColumn01WeekTotal.Multiline = true;
        xrLabelColumn01WeekTotal.Name = "xrLabelColumn01WeekTotal";
        xrLabelColumn01WeekTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn01WeekTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary21, "xrSummary21");
        xrSummary21.IgnoreNullValues = true;
        xrSummary21.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn01WeekTotal.Summary = xrSummary21;
        //
        // xrLabelWeekPercentages
        //
        resources.ApplyResources(xrLabelWeekPercentages, "xrLabelWeekPercentages");
        xrLabelWeekPercentages.Multiline = true;
        xrLabelWeekPercentages.Name = "xrLabelWeekPercentages";
        xrLabelWeekPercentages.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelWeekPercentages.StyleName = "xrControlStyleHeading";
        //
        // xrLabel42
        //
        resources.ApplyResources(xrLabel42, "xrLabel42");
        xrLabel42.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column03])/sumSum([Column08])")});
        xrLabel42.Multiline = true;
        xrLabel42.Name = "xrLabel42";
        xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel42.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary22, "xrSummary22");
        xrSummary22.IgnoreNullValues = true;
        xrSummary22.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabel42.Summary = xrSummary22;
        //
        // GroupFooterInterval
        //
        GroupFooterInterval.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabelAllLanesHeader,
            xrLabelColumn01IntervalTotal,
            xrLabelColumn02IntervalTotal,
            xrLabelColumn03IntervalTotal,
            xrLabelColumn04IntervalTotal,
            xrLabelColumn05IntervalTotal,
            xrLabelColumn06IntervalTotal,
            xrLabelColumn07IntervalTotal,
            xrLabelColumn08IntervalTotal,
            xrLabelColumn09IntervalTotal,
            xrLabelColumn10IntervalTotal,
            xrLabelColumn11IntervalTotal,
            xrLabel1});
        resources.ApplyResources(GroupFooterInterval, "GroupFooterInterval");
        GroupFooterInterval.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "((?ActiveRowCount > 1) And ?ShowIntervalSummary)  Or ?SummateChannels")});
        GroupFooterInterval.Name = "GroupFooterInterval";
        //
        // xrLabelAllLanesHeader
        //
        resources.ApplyResources(xrLabelAllLanesHeader, "xrLabelAllLanesHeader");
        xrLabelAllLanesHeader.Multiline = true;
        xrLabelAllLanesHeader.Name = "xrLabelAllLanesHeader";
        xrLabelAllLanesHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelAllLanesHeader.StyleName = "xrControlStyleHeadingLeft";
        //
        // xrLabelColumn01IntervalTotal
        //
        resources.ApplyResources(xrLabelColumn01IntervalTotal, "xrLabelColumn01IntervalTotal");
        xrLabelColumn01IntervalTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column01])")});
        xrLabelColumn01IntervalTotal.Multiline = true;
        xrLabelColumn01IntervalTotal.Name = "xrLabelColumn01IntervalTotal";
        xrLabelColumn01IntervalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn01IntervalTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary23, "xrSummary23");
        xrSummary23.IgnoreNullValues = true;
        xrSummary23.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn01IntervalTotal.Summary = xrSummary23;
        //
        // xrLabelColumn02IntervalTotal
        //
        resources.ApplyResources(xrLabelColumn02IntervalTotal, "xrLabelColumn02IntervalTotal");
        xrLabelColumn02IntervalTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column02])")});
        xrLabelColumn02IntervalTotal.Multiline = true;
        xrLabelColumn02IntervalTotal.Name = "xrLabelColumn02IntervalTotal";
        xrLabelColumn02IntervalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn02IntervalTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary24, "xrSummary24");
        xrSummary24.IgnoreNullValues = true;
        xrSummary24.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn02IntervalTotal.Summary = xrSummary24;
        //
        // xrLabelColumn03IntervalTotal
        //
        resources.ApplyResources(xrLabelColumn03IntervalTotal, "xrLabelColumn03IntervalTotal");
        xrLabelColumn03IntervalTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column03])")});
        xrLabelColumn03IntervalTotal.Multiline = true;
        xrLabelColumn03IntervalTotal.Name = "xrLabelColumn03IntervalTotal";
        xrLabelColumn03IntervalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn03IntervalTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary25, "xrSummary25");
        xrSummary25.IgnoreNullValues = true;
        xrSummary25.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn03IntervalTotal.Summary = xrSummary25;
        //
        // xrLabelColumn04IntervalTotal
        //
        resources.ApplyResources(xrLabelColumn04IntervalTotal, "xrLabelColumn04IntervalTotal");
        xrLabelColumn04IntervalTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column04])")});
        xrLabelColumn04IntervalTotal.Multiline = true;
        xrLabelColumn04IntervalTotal.Name = "xrLabelColumn04IntervalTotal";
        xrLabelColumn04IntervalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn04IntervalTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary26, "xrSummary26");
        xrSummary26.IgnoreNullValues = true;
        xrSummary26.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn04IntervalTotal.Summary = xrSummary26;
        //
        // xrLabelColumn05IntervalTotal
        //
        resources.ApplyResources(xrLabelColumn05IntervalTotal, "xrLabelColumn05IntervalTotal");
        xrLabelColumn05IntervalTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column05])")});
        xrLabelColumn05IntervalTotal.Multiline = true;
        xrLabelColumn05IntervalTotal.Name = "xrLabelColumn05IntervalTotal";
        xrLabelColumn05IntervalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn05IntervalTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary27, "xrSummary27");
        xrSummary27.IgnoreNullValues = true;
        xrSummary27.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn05IntervalTotal.Summary = xrSummary27;
        //
        // xrLabelColumn06IntervalTotal
        //
        resources.ApplyResources(xrLabelColumn06IntervalTotal, "xrLabelColumn06IntervalTotal");
        xrLabelColumn06IntervalTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column06])")});
        xrLabelColumn06IntervalTotal.Multiline = true;
        xrLabelColumn06IntervalTotal.Name = "xrLabelColumn06IntervalTotal";
        xrLabelColumn06IntervalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn06IntervalTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary28, "xrSummary28");
        xrSummary28.IgnoreNullValues = true;
        xrSummary28.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn06IntervalTotal.Summary = xrSummary28;
        //
        // xrLabelColumn07IntervalTotal
        //
        resources.ApplyResources(xrLabelColumn07IntervalTotal, "xrLabelColumn07IntervalTotal");
        xrLabelColumn07IntervalTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column07])")});
        xrLabelColumn07IntervalTotal.Multiline = true;
        xrLabelColumn07IntervalTotal.Name = "xrLabelColumn07IntervalTotal";
        xrLabelColumn07IntervalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn07IntervalTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary29, "xrSummary29");
        xrSummary29.IgnoreNullValues = true;
        xrSummary29.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn07IntervalTotal.Summary = xrSummary29;
        //
        // xrLabelColumn08IntervalTotal
        //
        resources.ApplyResources(xrLabelColumn08IntervalTotal, "xrLabelColumn08IntervalTotal");
        xrLabelColumn08IntervalTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column08])")});
        xrLabelColumn08IntervalTotal.Multiline = true;
        xrLabelColumn08IntervalTotal.Name = "xrLabelColumn08IntervalTotal";
        xrLabelColumn08IntervalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn08IntervalTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary30, "xrSummary30");
        xrSummary30.IgnoreNullValues = true;
        xrSummary30.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn08IntervalTotal.Summary = xrSummary30;
        //
        // xrLabelColumn09IntervalTotal
        //
        resources.ApplyResources(xrLabelColumn09IntervalTotal, "xrLabelColumn09IntervalTotal");
        xrLabelColumn09IntervalTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column09])")});
        xrLabelColumn09IntervalTotal.Multiline = true;
        xrLabelColumn09IntervalTotal.Name = "xrLabelColumn09IntervalTotal";
        xrLabelColumn09IntervalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn09IntervalTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary31, "xrSummary31");
        xrSummary31.IgnoreNullValues = true;
        xrSummary31.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn09IntervalTotal.Summary = xrSummary31;
        //
        // xrLabelColumn10IntervalTotal
        //
        resources.ApplyResources(xrLabelColumn10IntervalTotal, "xrLabelColumn10IntervalTotal");
        xrLabelColumn10IntervalTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column10])")});
        xrLabelColumn10IntervalTotal.Multiline = true;
        xrLabelColumn10IntervalTotal.Name = "xrLabelColumn10IntervalTotal";
        xrLabelColumn10IntervalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn10IntervalTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary32, "xrSummary32");
        xrSummary32.IgnoreNullValues = true;
        xrSummary32.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn10IntervalTotal.Summary = xrSummary32;
        //
        // xrLabelColumn11IntervalTotal
        //
        resources.ApplyResources(xrLabelColumn11IntervalTotal, "xrLabelColumn11IntervalTotal");
        xrLabelColumn11IntervalTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([Column11])")});
        xrLabelColumn11IntervalTotal.Multiline = true;
        xrLabelColumn11IntervalTotal.Name = "xrLabelColumn11IntervalTotal";
        xrLabelColumn11IntervalTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabelColumn11IntervalTotal.StyleName = "xrControlStyleNormal";
        resources.ApplyResources(xrSummary33, "xrSummary33");
        xrSummary33.IgnoreNullValues = true;
        xrSummary33.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
        xrLabelColumn11IntervalTotal.Summary = xrSummary33;
        //
        // xrLabel1
        //
        resources.ApplyResources(xrLabel1, "xrLabel1");
        xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[StartTime]")});
        xrLabel1.Multiline = true;
        xrLabel1.Name = "xrLabel1";
        xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        xrLabel1.StyleName = "xrControlStyleHeadingLeft";
        //
        // bindingSource1
        //
        this.bindingSource1.DataSource = typeof(global::DataCollection.Reporting.Abstractions.ReportableBinnedData);
        this.bindingSource1.Name = "bindingSource1";
        //
        // Column01Label
        //
        Column01Label.AllowNull = true;
        resources.ApplyResources(Column01Label, "Column01Label");
        Column01Label.Name = "Column01Label";
        Column01Label.Visible = false;
        //
        // Column02Label
        //
        Column02Label.AllowNull = true;
        resources.ApplyResources(Column02Label, "Column02Label");
        Column02Label.Name = "Column02Label";
        Column02Label.Visible = false;
        //
        // Column03Label
        //
        Column03Label.AllowNull = true;
        resources.ApplyResources(Column03Label, "Column03Label");
        Column03Label.Name = "Column03Label";
        Column03Label.Type = typeof(int);
        Column03Label.ValueInfo = "0";
        Column03Label.Visible = false;
        //
        // Column04Label
        //
        Column04Label.AllowNull = true;
        resources.ApplyResources(Column04Label, "Column04Label");
        Column04Label.Name = "Column04Label";
        Column04Label.Type = typeof(int);
        Column04Label.ValueInfo = "0";
        Column04Label.Visible = false;
        //
        // Column05Label
        //
        Column05Label.AllowNull = true;
        resources.ApplyResources(Column05Label, "Column05Label");
        Column05Label.Name = "Column05Label";
        Column05Label.Type = typeof(int);
        Column05Label.ValueInfo = "0";
        Column05Label.Visible = false;
        //
        // Column06Label
        //
        Column06Label.AllowNull = true;
        resources.ApplyResources(Column06Label, "Column06Label");
        Column06Label.Name = "Column06Label";
        Column06Label.Visible = false;
        //
        // Column07Label
        //
        Column07Label.AllowNull = true;
        resources.ApplyResources(Column07Label, "Column07Label");
        Column07Label.Name = "Column07Label";
        Column07Label.Visible = false;
        //
        // Column08Label
        //
        Column08Label.AllowNull = true;
        resources.ApplyResources(Column08Label, "Column08Label");
        Column08Label.Name = "Column08Label";
        Column08Label.Visible = false;
        //
        // Column09Label
        //
        Column09Label.AllowNull = true;
        resources.ApplyResources(Column09Label, "Column09Label");
        Column09Label.Name = "Column09Label";
        Column09Label.Type = typeof(int);
        Column09Label.ValueInfo = "0";
        Column09Label.Visible = false;
        //
        // Column10Label
        //
        Column10Label.AllowNull = true;
        resources.ApplyResources(Column10Label, "Column10Label");
        Column10Label.Name = "Column10Label";
        Column10Label.Visible = false;
        //
        // Column11Label
        //
        Column11Label.AllowNull = true;
        resources.ApplyResources(Column11Label, "Column11Label");
        Column11Label.Name = "Column11Label";
        Column11Label.Visible = false;
        //
        // ShowIntervalSummary
        //
        resources.ApplyResources(ShowIntervalSummary, "ShowIntervalSummary");
        ShowIntervalSummary.Name = "ShowIntervalSummary";
        ShowIntervalSummary.Type = typeof(bool);
        ShowIntervalSummary.ValueInfo = "True";
        //
        // ActiveRowCount
        //
        resources.ApplyResources(ActiveRowCount, "ActiveRowCount");
        ActiveRowCount.Name = "ActiveRowCount";
        ActiveRowCount.Type = typeof(int);
        ActiveRowCount.ValueInfo = "0";
        ActiveRowCount.Visible = false;
        //
        // SummateChannels
        //
        resources.ApplyResources(SummateChannels, "SummateChannels");
        SummateChannels.Name = "SummateChannels";
        SummateChannels.Type = typeof(bool);
        SummateChannels.ValueInfo = "False";
        //
        // WeeklyVolumeReportV2
        //
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            TopMargin,
            BottomMargin,
            PageFooter,
            ReportHeader,
            DetailReport});
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bindingSource1});
        this.DataSource = this.bindingSource1;
        resources.ApplyResources(this, "$this");
        this.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[ReportItems].[xrWeekProcessingLabel].[Text]")});
        this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            ReportDataFrom,
            ReportDataTo,
            SiteName,
            UserField1,
            UserField2,
            Column01Label,
            Column02Label,
            Column03Label,
            Column04Label,
            Column05Label,
            Column06Label,
            Column07Label,
            Column08Label,
            Column09Label,
            Column10Label,
            Column11Label,
            ShowIntervalSummary,
            ActiveRowCount,
            SummateChannels});
        this.RequestParameters = false;
        this.Version = "24.2";
        this.Controls.SetChildIndex(DetailReport, 0);
        this.Controls.SetChildIndex(ReportHeader, 0);
        this.Controls.SetChildIndex(PageFooter, 0);
        this.Controls.SetChildIndex(BottomMargin, 0);
        this.Controls.SetChildIndex(TopMargin, 0);
        ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
}
