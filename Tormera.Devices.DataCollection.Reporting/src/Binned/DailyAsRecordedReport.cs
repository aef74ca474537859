/*
 * Renders binned traffic counts as a grouped table whose layout is built at print time. The
 * constructor runs the designer setup, then hooks BeforePrint so InitializeReportFormat can add
 * labels once the bound ReportableBinnedData is known. Those labels form optional section and row
 * columns, an interval column, one column per active data column, and a total column. Rows come
 * from DataRows, grouped by StartDay, SectionSort and StartTime, with running-group sums in each
 * footer. EvaluateBinding handlers turn section and row sort indexes into display text, and the
 * CommonHeader subreport receives the report's parameters and title before it prints.
 */
using System.ComponentModel;
using System.Linq.Expressions;

namespace Tormera.Devices.DataCollection.Reporting.Binned
{
    using global::DataCollection.Reporting.Abstractions;
    using DevExpress.DataAccess.ObjectBinding;
    using DevExpress.Utils;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using Tormera.Common;
    using Tormera.Common.Localization;
    using Tormera.Devices.DataCollection.ADR.Binned;
    using Tormera.Devices.DataCollection.Reporting.Templates;
    using Properties;
 
    /// <summary>
    /// Report generator class
    /// </summary>
    /// <remarks>DetailReport: DataRows is a collection of DayDataRow
    /// DetailReport: GroupHeader/Footer: Interval is a collection of DayDataRow
    /// RowData: IReportableData
    /// Parameters: SiteName, User Information1, User Information2, ReportDataFrom, ReportDataTo, 
    /// Study: IDataStudy: Headings, Properties (which include the registration details)
    /// Activity -> And IDataActivity: Interval, IntervalCount, ActiveColumns, DataRows
    /// Study-- Prameters: TimeZone, Units, RadixMark, Activate
    /// IReportableData: TimeZone, UnitsPlugin, DataStudy, DataActivity
    /// </remarks>
    public class DailyAsRecordedReport : ReportTemplateLandscape
    {
        private XRSubreport CommonHeader;
        private DetailReportBand DetailReport;
        private DetailBand Detail;
        private ObjectDataSource objectDataSource1;
        private GroupHeaderBand GroupHeaderSection;
        /// <summary>
        /// Hidden parameters that supply the header text of data columns 1 to 24; header labels
        /// read them through expressions such as ?Column05Label.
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
        private Parameter Column12Label;
        private Parameter Column13Label;
        private Parameter Column14Label;
        private Parameter Column15Label;
        private Parameter Column16Label;
        private Parameter Column17Label;
        private Parameter Column18Label;
        private Parameter Column19Label;
        private Parameter Column20Label;
        private Parameter Column21Label;
        private Parameter Column22Label;
        private Parameter Column23Label;
        private Parameter Column24Label;
        private GroupFooterBand GroupFooterSection;
        private GroupHeaderBand GroupHeaderDay;
        private GroupFooterBand GroupFooterDay;
        private GroupHeaderBand GroupHeaderInterval;
        private GroupFooterBand GroupFooterInterval;

        /// <summary>
        /// Turns a heading type into its localized display name for the section and row header
        /// captions.
        /// </summary>
        private static readonly EnumLocalizer<BinnedStudyHeadingType> studyTypeLocalizer = new EnumLocalizer<BinnedStudyHeadingType>(Resources.ResourceManager, true);

        /// <summary>
        /// The report's bound data viewed as ReportableBinnedData; every layout step and label
        /// handler reads headings, parameters and sort labels from it.
        /// </summary>
        private ReportableBinnedData ReportableData => this.ReportableDataAs<ReportableBinnedData>();

        public DailyAsRecordedReport()
        {
            this.InitializeComponent();
            // The layout depends on the bound data, so it is built just before printing rather
            // than in the designer setup.
            this.BeforePrint += this.InitializeReportFormat;
        }

        private void InitializeReportFormat(object sender, CancelEventArgs printEventArgs)
        {
            this.InitializeReportFormat();
        }

        private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            ValidateParameter.IsInstanceOfType<XRSubreport>(() => sender);
            if (sender is XRSubreport commonHeader)
            {
                // The header subreport gets this report's parameters first, and ReportTitle is
                // assigned after the copy, so the daily-as-recorded caption is the value it
                // prints.
                commonHeader.ReportSource.CopyParametersFrom(this.ReportableData);
                commonHeader.ReportSource.Parameters["ReportTitle"].Value = Resources.ReportCaption_DailyAsRecorded;
            }

            this.SetDisplayName(this.ReportableData, Resources.ReportCaption_DailyAsRecorded);
        }

        private void InitializeReportFormat()
        {
            // Running x offset of the next label; each column added below advances it by its
            // width. Example with section, row and 3 active columns: section 0–75, row 75–125,
            // interval 125–185, data columns at 185, 235 and 285, total at 335, ending at 385.
            int widthIndex = 0;

            // Heading 2 drives the section column and heading 1 the row column; a heading of type
            // None drops that column and its related footer.
            bool hasSection = this.ReportableData.Study.Headings[2].Type != ADR.Binned.BinnedStudyHeadingType.None;
            bool hasRow = this.ReportableData.Study.Headings[1].Type != ADR.Binned.BinnedStudyHeadingType.None;

            // Stays null unless a section column exists; it is only dereferenced under the same
            // hasSection check.
            XRLabel intervalBookmark = null;

            if (hasSection)
            {
                // show section headers
                this.GroupHeaderSection.AddStaticLabelToBand(0, 75, studyTypeLocalizer.GetLocalName(this.ReportableData.Study.Headings[2].Type), this.StyleNameHeading);
                intervalBookmark = this.Detail.AddBoundLabelToBand(0, 75, "[SectionSort]", this.StyleNameHeading);
                intervalBookmark.Name = "SectionDataLabel";
                // The bookmark reads this label's own Text, so the document map shows the section
                // name produced by GetLabelForSection rather than the raw index.
                intervalBookmark.ExpressionBindings.Add(new ExpressionBinding("Bookmark", "[ReportItems.SectionDataLabel].[Text]"));
                intervalBookmark.EvaluateBinding += this.GetLabelForSection;
                XRLabel lblGroupFooterInterval = this.GroupFooterInterval.AddBoundLabelToBand(0, 75, "[SectionSort]", this.StyleNameHeading);
                lblGroupFooterInterval.Name = "IntervalFooterLabel";
                lblGroupFooterInterval.EvaluateBinding += this.GetLabelForSection;
                XRLabel lblGroupFooterSection = this.GroupFooterSection.AddBoundLabelToBand(0, 75, "[SectionSort]", this.StyleNameHeading);
                lblGroupFooterSection.Name = "SectionFooterLabel";
                lblGroupFooterSection.EvaluateBinding += this.GetLabelForSection;
                widthIndex += 75;
            }

            // The section footer prints only when a section heading exists; its caption and sums
            // are also added only in that case.
            this.GroupFooterSection.Visible = hasSection;

            if (hasRow)
            {
                // show row headers
                this.GroupHeaderSection.AddStaticLabelToBand(widthIndex, 50, studyTypeLocalizer.GetLocalName(this.ReportableData.Study.Headings[1].Type), this.StyleNameHeading);
                XRLabel rowTypeBookmark = this.Detail.AddBoundLabelToBand(widthIndex, 50, "[RowSort]", this.StyleNameHeading);
                rowTypeBookmark.EvaluateBinding += this.GetLabelForRow;
                widthIndex += 50;
            }

            // Interval subtotals are shown only when rows are split by a row heading.
            this.GroupFooterInterval.Visible = hasRow;

            XRLabel lblDate = this.GroupHeaderSection.AddBoundLabelToBand(widthIndex, 60, "FormatString('{0:d}',[StartDay])", this.StyleNameHeading);
            lblDate.Name = "IntervalLabel";
            // The visible text is the short date, while the bookmark uses the weekday and full
            // month name.
            lblDate.ExpressionBindings.Add(new ExpressionBinding("Bookmark", "FormatString('{0:dddd, dd MMMM yyyy}',[StartDay])"));
            if (hasSection)
            {
                // Nests each section bookmark under its day's bookmark in the document map.
                intervalBookmark.BookmarkParent = lblDate;
            }

            this.Detail.AddBoundLabelToBand(widthIndex, 60, "[IntervalLabel]", this.StyleNameNormal);
            this.GroupFooterSection.AddStaticLabelToBand(widthIndex, 60, Resources.DailyAsRecordedReport_DailyTotalLabel, this.StyleNameHeading);
            this.GroupFooterDay.AddStaticLabelToBand(widthIndex, 60, Resources.DailyAsRecordedReport_DailyTotalLabel, this.StyleNameHeading);
            this.GroupFooterInterval.AddStaticLabelToBand(widthIndex, 60, Resources.DailyAsRecordedReport_IntervalTotalLabel, this.StyleNameHeading);
            widthIndex += 60;

            // columns
            this.ReportableData.Parameters.TryGetIntegerParameter("ActiveColumnCount", out int activeColumnCount);
            // One header, detail and footer label set per active column; the D2 format makes i = 3
            // read ?Column03Label and [Column03]. A count of zero or less adds no data columns,
            // leaving only the total column.
            for (int i = 1; i <= activeColumnCount; i++)
            {
                this.GroupHeaderSection.AddBoundLabelToBand(widthIndex, 50, $"?Column{i:D2}Label", this.StyleNameHeading);
                this.Detail.AddBoundLabelToBand(widthIndex, 50, $"[Column{i:D2}]", this.StyleNameNormal);
                XRLabel lblGroupFooterInterval = this.GroupFooterInterval.AddBoundLabelToBand(widthIndex, 50, $"sumSum([Column{i:D2}])", this.StyleNameHeading);
                // A group-scoped summary resets at each group, so each footer sums only the rows
                // of its own interval, section or day.
                lblGroupFooterInterval.Summary = new XRSummary(SummaryRunning.Group);
                if (hasSection)
                {
                    XRLabel lblGroupFooterSection = this.GroupFooterSection.AddBoundLabelToBand(widthIndex, 50, $"sumSum([Column{i:D2}])", this.StyleNameHeading);
                    lblGroupFooterSection.Summary = new XRSummary(SummaryRunning.Group);
                }
                XRLabel lblGroupFooterDay = this.GroupFooterDay.AddBoundLabelToBand(widthIndex, 50, $"sumSum([Column{i:D2}])", this.StyleNameHeading);
                lblGroupFooterDay.Summary = new XRSummary(SummaryRunning.Group);
                widthIndex += 50;
            }

            // The total column reads each row's ColumnTotal field and is summed in every footer
            // the same way as the data columns.
            int columnTotalWidth = 50;
            this.GroupHeaderSection.AddStaticLabelToBand(widthIndex, columnTotalWidth, Resources.DailyAsRecordedReport_TotalColumn, this.StyleNameHeading);
            this.Detail.AddBoundLabelToBand(widthIndex, columnTotalWidth, "[ColumnTotal]", this.StyleNameNormal);
            XRLabel lbGroupFooterInterval = this.GroupFooterInterval.AddBoundLabelToBand(widthIndex, columnTotalWidth, "sumSum([ColumnTotal])", this.StyleNameHeading);
            lbGroupFooterInterval.Summary = new XRSummary(SummaryRunning.Group);
            if (hasSection)
            {
                XRLabel lblGroupFooterSection = this.GroupFooterSection.AddBoundLabelToBand(widthIndex, columnTotalWidth, "sumSum([ColumnTotal])", this.StyleNameHeading);
                lblGroupFooterSection.Summary = new XRSummary(SummaryRunning.Group);
            }
            XRLabel lbGroupFooterDay = this.GroupFooterDay.AddBoundLabelToBand(widthIndex, columnTotalWidth, "sumSum([ColumnTotal])", this.StyleNameHeading);
            lbGroupFooterDay.Summary = new XRSummary(SummaryRunning.Group);
        }

        private void GetLabelForSection(object sender, BindingEventArgs e)
        {
            // Only the Text binding is converted; other bindings keep their value, and the
            // bookmark reaches the section name through the label's converted text. The cast needs
            // SectionSort to be a boxed int, otherwise it throws InvalidCastException while
            // rendering.
            switch (e.Binding.PropertyName)
            {
                case "Text":
                    // text passed in from the SectionSort field, index position of our section
                    e.Value = this.GetLabelForSection(this.ReportableData, (int)e.Value);
                    break;
            }
        }

        /// <summary>
        /// Every binding on the row label is converted; the same boxed-int requirement applies to
        /// RowSort.
        /// </summary>
        private void GetLabelForRow(object sender, BindingEventArgs e)
        {
            // text passed in from the RowSort field, index position of our row
            e.Value = this.GetLabelForRow(this.ReportableData, (int)e.Value);
        }

        private IContainer components = null;

        /// <summary>
        /// Releases the component container that owns objectDataSource1 before the base report
        /// disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: builds the bands and the hidden column parameters, and binds
        /// DetailReport to the DataRows of a ReportableBinnedData object source. Group levels nest
        /// day (level 2) outside section (level 1) outside interval (level 0). The day and interval
        /// headers have zero height and exist only to group and sort, so the column header row
        /// lives in the section header. Nothing prints when the data source is empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CommonHeader = new XRSubreport();
            DetailReport = new DetailReportBand();
            Detail = new DetailBand();
            GroupHeaderSection = new GroupHeaderBand();
            GroupFooterSection = new GroupFooterBand();
            GroupHeaderDay = new GroupHeaderBand();
            GroupFooterDay = new GroupFooterBand();
            GroupHeaderInterval = new GroupHeaderBand();
            GroupFooterInterval = new GroupFooterBand();
            objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            Column01Label = new Parameter();
            Column02Label = new Parameter();
            Column03Label = new Parameter();
            Column04Label = new Parameter();
            Column05Label = new Parameter();
            Column06Label = new Parameter();
            Column07Label = new Parameter();
            Column08Label = new Parameter();
            Column09Label = new Parameter();
            Column10Label = new Parameter();
            Column11Label = new Parameter();
            Column12Label = new Parameter();
            Column13Label = new Parameter();
            Column14Label = new Parameter();
            Column15Label = new Parameter();
            Column16Label = new Parameter();
            Column17Label = new Parameter();
            Column18Label = new Parameter();
            Column19Label = new Parameter();
            Column20Label = new Parameter();
            Column21Label = new Parameter();
            Column22Label = new Parameter();
            Column23Label = new Parameter();
            Column24Label = new Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CommonHeader});
            ReportHeader.HeightF = 120F;
            ReportHeader.Controls.SetChildIndex(this.HeaderLogoPictureBox, 0);
            ReportHeader.Controls.SetChildIndex(this.CommonHeader, 0);
            // 
            // CommonHeader
            // 
            this.CommonHeader.LocationFloat = new DevExpress.Utils.PointFloat(150F, 100F);
            this.CommonHeader.Name = "CommonHeader";
            this.CommonHeader.ReportSource = new CommonHeader();
            this.CommonHeader.SizeF = new System.Drawing.SizeF(700F, 20F);
            this.CommonHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CommonHeader_BeforePrint);
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new Band[] {
            Detail,
            GroupHeaderSection,
            GroupFooterSection,
            GroupHeaderDay,
            GroupFooterDay,
            GroupHeaderInterval,
            GroupFooterInterval});
            DetailReport.DataMember = "DataRows";
            DetailReport.DataSource = objectDataSource1;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            // 
            // Detail
            // 
            Detail.HeightF = 20F;
            Detail.Name = "Detail";
            // 
            // GroupHeaderSection
            // 
            GroupHeaderSection.GroupFields.AddRange(new GroupField[] {
            new GroupField("SectionSort", XRColumnSortOrder.Ascending)});
            GroupHeaderSection.HeightF = 20F;
            GroupHeaderSection.Level = 1;
            GroupHeaderSection.Name = "GroupHeaderSection";
            GroupHeaderSection.PageBreak = PageBreak.BeforeBand;
            // 
            // GroupFooterSection
            // 
            GroupFooterSection.HeightF = 20F;
            GroupFooterSection.Level = 1;
            GroupFooterSection.Name = "GroupFooterSection";
            // 
            // GroupHeaderDay
            // 
            GroupHeaderDay.GroupFields.AddRange(new GroupField[] {
            new GroupField("StartDay", XRColumnSortOrder.Ascending)});
            GroupHeaderDay.HeightF = 0F;
            GroupHeaderDay.Level = 2;
            GroupHeaderDay.Name = "GroupHeaderDay";
            // 
            // GroupFooterDay
            // 
            GroupFooterDay.HeightF = 20F;
            GroupFooterDay.Level = 2;
            GroupFooterDay.Name = "GroupFooterDay";
            // 
            // GroupHeaderInterval
            // 
            GroupHeaderInterval.Expanded = false;
            GroupHeaderInterval.GroupFields.AddRange(new GroupField[] {
            new GroupField("StartTime", XRColumnSortOrder.Ascending)});
            GroupHeaderInterval.HeightF = 0F;
            GroupHeaderInterval.Name = "GroupHeaderInterval";
            // 
            // GroupFooterInterval
            // 
            GroupFooterInterval.HeightF = 20F;
            GroupFooterInterval.Name = "GroupFooterInterval";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(global::DataCollection.Reporting.Abstractions.ReportableBinnedData);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // Column01Label
            // 
            Column01Label.Description = "The label to use for column 1";
            Column01Label.Name = "Column01Label";
            Column01Label.ValueInfo = "Column 01";
            Column01Label.Visible = false;
            // 
            // Column02Label
            // 
            Column02Label.Description = "The label to use for column 2";
            Column02Label.Name = "Column02Label";
            Column02Label.ValueInfo = "Column 02";
            Column02Label.Visible = false;
            // 
            // Column03Label
            // 
            Column03Label.Description = "The label to use for column 3";
            Column03Label.Name = "Column03Label";
            Column03Label.ValueInfo = "Column 03";
            Column03Label.Visible = false;
            // 
            // Column04Label
            // 
            Column04Label.Description = "The label to use for column 4";
            Column04Label.Name = "Column04Label";
            Column04Label.ValueInfo = "Column 04";
            Column04Label.Visible = false;
            // 
            // Column05Label
            // 
            Column05Label.Description = "The label to use for column 5";
            Column05Label.Name = "Column05Label";
            Column05Label.ValueInfo = "Column 05";
            Column05Label.Visible = false;
            // 
            // Column06Label
            // 
            Column06Label.Description = "The label to use for column 6";
            Column06Label.Name = "Column06Label";
            Column06Label.ValueInfo = "Column 06";
            Column06Label.Visible = false;
            // 
            // Column07Label
            // 
            Column07Label.Description = "The label to use for column 7";
            Column07Label.Name = "Column07Label";
            Column07Label.ValueInfo = "Column 07";
            Column07Label.Visible = false;
            // 
            // Column08Label
            // 
            Column08Label.Description = "The label to use for column 8";
            Column08Label.Name = "Column08Label";
            Column08Label.ValueInfo = "Column 08";
            Column08Label.Visible = false;
            // 
            // Column09Label
            // 
            Column09Label.Description = "The label to use for column 9";
            Column09Label.Name = "Column09Label";
            Column09Label.ValueInfo = "Column 09";
            Column09Label.Visible = false;
            // 
            // Column10Label
            // 
            Column10Label.Description = "The label to use for column 10";
            Column10Label.Name = "Column10Label";
            Column10Label.ValueInfo = "Column 10";
            Column10Label.Visible = false;
            // 
            // Column11Label
            // 
            Column11Label.Description = "The label to use for column 11";
            Column11Label.Name = "Column11Label";
            Column11Label.ValueInfo = "Column 11";
            Column11Label.Visible = false;
            // 
            // Column12Label
            // 
            Column12Label.Description = "The label to use for column 12";
            Column12Label.Name = "Column12Label";
            Column12Label.ValueInfo = "Column 12";
            Column12Label.Visible = false;
            // 
            // Column13Label
            // 
            Column13Label.Description = "The label to use for column 13";
            Column13Label.Name = "Column13Label";
            Column13Label.ValueInfo = "Column 13";
            Column13Label.Visible = false;
            // 
            // Column14Label
            // 
            Column14Label.Description = "The label to use for column 14";
            Column14Label.Name = "Column14Label";
            Column14Label.ValueInfo = "Column 14";
            Column14Label.Visible = false;
            // 
            // Column15Label
            // 
            Column15Label.Description = "The label to use for column 15";
            Column15Label.Name = "Column15Label";
            Column15Label.ValueInfo = "Column 15";
            Column15Label.Visible = false;
            // 
            // Column16Label
            // 
            Column16Label.Description = "The label to use for column 16";
            Column16Label.Name = "Column16Label";
            Column16Label.ValueInfo = "Column 16";
            Column16Label.Visible = false;
            // 
            // Column17Label
            // 
            Column17Label.Description = "The label to use for column 17";
            Column17Label.Name = "Column17Label";
            Column17Label.ValueInfo = "Column 17";
            Column17Label.Visible = false;
            // 
            // Column18Label
            // 
            Column18Label.Description = "The label to use for column 18";
            Column18Label.Name = "Column18Label";
            Column18Label.ValueInfo = "Column 18";
            Column18Label.Visible = false;
            // 
            // Column19Label
            // 
            Column19Label.Description = "The label to use for column 19";
            Column19Label.Name = "Column19Label";
            Column19Label.ValueInfo = "Column 19";
            Column19Label.Visible = false;
            // 
            // Column20Label
            // 
            Column20Label.Description = "The label to use for column 20";
            Column20Label.Name = "Column20Label";
            Column20Label.ValueInfo = "Column 20";
            Column20Label.Visible = false;
            // 
            // Column21Label
            // 
            Column21Label.Description = "The label to use for column 21";
            Column21Label.Name = "Column21Label";
            Column21Label.ValueInfo = "Column 21";
            Column21Label.Visible = false;
            // 
            // Column22Label
            // 
            Column22Label.Description = "The label to use for column 22";
            Column22Label.Name = "Column22Label";
            Column22Label.ValueInfo = "Column 22";
            Column22Label.Visible = false;
            // 
            // Column23Label
            // 
            Column23Label.Description = "The label to use for column 23";
            Column23Label.Name = "Column23Label";
            Column23Label.ValueInfo = "Column 23";
            Column23Label.Visible = false;
            // 
            // Column24Label
            // 
            Column24Label.Description = "The label to use for column 24";
            Column24Label.Name = "Column24Label";
            Column24Label.ValueInfo = "Column 24";
            Column24Label.Visible = false;
            // 
            // DailyAsRecordedReport
            // 
            Bands.AddRange(new Band[] {
            TopMargin,
            BottomMargin,
            PageFooter,
            ReportHeader,
            DetailReport});
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource1});
            DataSource = this.objectDataSource1;
            Parameters.AddRange(new Parameter[] {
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
            Column12Label,
            Column13Label,
            Column14Label,
            Column15Label,
            Column16Label,
            Column17Label,
            Column18Label,
            Column19Label,
            Column20Label,
            Column21Label,
            Column22Label,
            Column23Label,
            Column24Label});
            ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            ReportPrintOptions.PrintOnEmptyDataSource = false;
            Version = "21.2";
            this.Controls.SetChildIndex(DetailReport, 0);
            this.Controls.SetChildIndex(ReportHeader, 0);
            this.Controls.SetChildIndex(PageFooter, 0);
            this.Controls.SetChildIndex(BottomMargin, 0);
            this.Controls.SetChildIndex(TopMargin, 0);
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
