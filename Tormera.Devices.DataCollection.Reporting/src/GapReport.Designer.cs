using System.Globalization;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting
{
    public partial class GapReport
    {
        /// <summary>
        /// Lays the gap report out: for each lane, one page a calendar day with a line for each
        /// interval and the gap bins in columns, the day's totals and shares, then the lane's totals; then all
        /// lanes together, the grand totals over the whole period and the chart of the bins over time.
        /// Columns past ActiveColumnCount are hidden when the common header prints.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bindingSource1 = new ObjectDataSource(components);
            DetailReport = new DetailReportBand();
            Detail1 = new DetailBand();
            GroupHeader1 = new GroupHeaderBand();
            GroupFooter1 = new GroupFooterBand();
            GroupHeader2 = new GroupHeaderBand();
            GroupFooter2 = new GroupFooterBand();
            DetailReport1 = new DetailReportBand();
            Detail2 = new DetailBand();
            GroupAllLanesByDate = new GroupHeaderBand();
            GroupHeader3 = new GroupHeaderBand();
            GroupFooter3 = new GroupFooterBand();
            GroupFooter4 = new GroupFooterBand();
            ReportFooter = new ReportFooterBand();
            ReportFooter2 = new ReportFooterBand();
            SummaryGraphBand = new DetailReportBand();
            SummaryGraph = new DetailBand();
            SummaryChart = new XRChart();
            xrPanelGrandTotal = new XRPanel();
            CommonHeader = new XRSubreport();
            Column05Label = new Parameter();
            Column04Label = new Parameter();
            Column03Label = new Parameter();
            Column02Label = new Parameter();
            Column01Label = new Parameter();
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
            ActiveColumnCount = new Parameter();
            FooterDetail = new Parameter();
            ActiveChannelCount = new Parameter();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            // Parameters: the bin headings, the column and channel counts and the footer text.
            var columnLabels = new[] { Column01Label, Column02Label, Column03Label, Column04Label, Column05Label, Column06Label, Column07Label, Column08Label, Column09Label, Column10Label, Column11Label, Column12Label, Column13Label, Column14Label, Column15Label };
            for (int column = 1; column <= columnLabels.Length; column++)
            {
                columnLabels[column - 1].Name = string.Format(CultureInfo.InvariantCulture, "Column{0:00}Label", column);
                columnLabels[column - 1].Description = string.Format(CultureInfo.InvariantCulture, "Label of column {0}", column);
                columnLabels[column - 1].ValueInfo = string.Format(CultureInfo.InvariantCulture, "Column {0}", column);
                columnLabels[column - 1].Visible = false;
            }
            ActiveColumnCount.Name = "ActiveColumnCount";
            ActiveColumnCount.Description = "Number of columns with data";
            ActiveColumnCount.Type = typeof(short);
            ActiveColumnCount.ValueInfo = "15";
            ActiveColumnCount.Visible = false;
            ActiveChannelCount.Name = "ActiveChannelCount";
            ActiveChannelCount.Description = "Number of channels with data";
            ActiveChannelCount.Type = typeof(short);
            ActiveChannelCount.ValueInfo = "1";
            ActiveChannelCount.Visible = false;
            FooterDetail.Name = "FooterDetail";
            FooterDetail.Description = "Text under the report";
            FooterDetail.Visible = false;

            bindingSource1.DataSource = typeof(global::DataCollection.Reporting.Abstractions.ReportableBinnedData);
            bindingSource1.Name = "bindingSource1";

            // Report header: logo and the common header.
            ReportHeader.Controls.AddRange(new XRControl[] { CommonHeader });
            ReportHeader.HeightF = 160F;
            CommonHeader.Name = "CommonHeader";
            CommonHeader.LocationFloat = new DevExpress.Utils.PointFloat(150F, 95F);
            CommonHeader.SizeF = new System.Drawing.SizeF(700F, 60F);
            CommonHeader.ReportSource = new CommonHeader();
            CommonHeader.BeforePrint += new BeforePrintEventHandler(CommonHeader_BeforePrint);

            (xrLabelLane = new XRLabel()).Place("xrLabelLane", 0, 0F, 400F, "xrControlStyleHeadingLeft").Bind("[RowSort]");
            xrLabelLane.EvaluateBinding += new BindingEventHandler(GetLabelForRow);
            (xrLabel25 = new XRLabel()).Place("xrLabel25", 0, 0F, 400F, "xrControlStyleHeadingLeft").Bind("[StartDay]");
            xrLabel25.TextFormatString = "{0:dddd, MMMM dd, yyyy}";
            (xrLabel1 = new XRLabel()).Place("xrLabel1", 0, 22F, HeadwayGapReportLayout.FirstColumnWidth, "xrControlStyleHeadingLeft").WithText("Time");
            HeadwayGapReportLayout.BinRow(GroupHeader1, 22F, "xrControlStyleHeading", "?Column{0:00}Label", SummaryRunning.None, null, HeadwayGapReportLayout.Names("ClassHeadingColumn{0:00}"),
                ClassHeadingColumn01 = new XRLabel(), ClassHeadingColumn02 = new XRLabel(), ClassHeadingColumn03 = new XRLabel(),
                ClassHeadingColumn04 = new XRLabel(), ClassHeadingColumn05 = new XRLabel(), ClassHeadingColumn06 = new XRLabel(),
                ClassHeadingColumn07 = new XRLabel(), ClassHeadingColumn08 = new XRLabel(), ClassHeadingColumn09 = new XRLabel(),
                ClassHeadingColumn10 = new XRLabel(), ClassHeadingColumn11 = new XRLabel(), ClassHeadingColumn12 = new XRLabel(),
                ClassHeadingColumn13 = new XRLabel(), ClassHeadingColumn14 = new XRLabel(), ClassHeadingColumn15 = new XRLabel());
            (xrLabel41 = new XRLabel()).Place("xrLabel41", HeadwayGapReportLayout.TotalLeft, 22F, HeadwayGapReportLayout.TotalWidth, "xrControlStyleHeading").WithText("Total");
            (xrLabel2 = new XRLabel()).Place("xrLabel2", 0, 0F, HeadwayGapReportLayout.FirstColumnWidth, "xrControlStyleNormalLeft").Bind("[IntervalLabel]");
            HeadwayGapReportLayout.BinRow(Detail1, 0F, "xrControlStyleNormal", "[Column{0:00}]", SummaryRunning.None, null, new[] { "xrLabel3", "xrLabel4", "xrLabel5", "xrLabel6", "xrLabel7", "xrLabel61", "xrLabel62", "xrLabel63", "xrLabel64", "xrLabel65", "xrLabel66", "xrLabel67", "xrLabel68", "xrLabel69", "xrLabel70" },
                xrLabel3 = new XRLabel(), xrLabel4 = new XRLabel(), xrLabel5 = new XRLabel(),
                xrLabel6 = new XRLabel(), xrLabel7 = new XRLabel(), xrLabel61 = new XRLabel(),
                xrLabel62 = new XRLabel(), xrLabel63 = new XRLabel(), xrLabel64 = new XRLabel(),
                xrLabel65 = new XRLabel(), xrLabel66 = new XRLabel(), xrLabel67 = new XRLabel(),
                xrLabel68 = new XRLabel(), xrLabel69 = new XRLabel(), xrLabel70 = new XRLabel());
            (xrLabel8 = new XRLabel()).Place("xrLabel8", 0, 0F, HeadwayGapReportLayout.FirstColumnWidth, "xrControlStyleHeadingLeft").WithText("Day Total");
            HeadwayGapReportLayout.BinRow(GroupFooter1, 0F, "xrControlStyleHeading", "sumSum([Column{0:00}])", SummaryRunning.Group, null, HeadwayGapReportLayout.Names("DailyTotalColumn{0:00}"),
                DailyTotalColumn01 = new XRLabel(), DailyTotalColumn02 = new XRLabel(), DailyTotalColumn03 = new XRLabel(),
                DailyTotalColumn04 = new XRLabel(), DailyTotalColumn05 = new XRLabel(), DailyTotalColumn06 = new XRLabel(),
                DailyTotalColumn07 = new XRLabel(), DailyTotalColumn08 = new XRLabel(), DailyTotalColumn09 = new XRLabel(),
                DailyTotalColumn10 = new XRLabel(), DailyTotalColumn11 = new XRLabel(), DailyTotalColumn12 = new XRLabel(),
                DailyTotalColumn13 = new XRLabel(), DailyTotalColumn14 = new XRLabel(), DailyTotalColumn15 = new XRLabel());
            (DailyTotal = new XRLabel()).Place("DailyTotal", HeadwayGapReportLayout.TotalLeft, 0F, HeadwayGapReportLayout.TotalWidth, "xrControlStyleHeading").Bind("sumSum([ColumnTotal])", SummaryRunning.Group);
            (xrLabel16 = new XRLabel()).Place("xrLabel16", 0, 20F, HeadwayGapReportLayout.FirstColumnWidth, "xrControlStyleHeadingLeft").WithText("Percent");
            HeadwayGapReportLayout.BinRow(GroupFooter1, 20F, "xrControlStyleNormal", "sumSum([Column{0:00}]) / sumSum([ColumnTotal])", SummaryRunning.Group, HeadwayGapReportLayout.PercentFormat, HeadwayGapReportLayout.Names("DailyPercentageColumn{0:00}"),
                DailyPercentageColumn01 = new XRLabel(), DailyPercentageColumn02 = new XRLabel(), DailyPercentageColumn03 = new XRLabel(),
                DailyPercentageColumn04 = new XRLabel(), DailyPercentageColumn05 = new XRLabel(), DailyPercentageColumn06 = new XRLabel(),
                DailyPercentageColumn07 = new XRLabel(), DailyPercentageColumn08 = new XRLabel(), DailyPercentageColumn09 = new XRLabel(),
                DailyPercentageColumn10 = new XRLabel(), DailyPercentageColumn11 = new XRLabel(), DailyPercentageColumn12 = new XRLabel(),
                DailyPercentageColumn13 = new XRLabel(), DailyPercentageColumn14 = new XRLabel(), DailyPercentageColumn15 = new XRLabel());
            (xrLabel95 = new XRLabel()).Place("xrLabel95", 0, 0F, HeadwayGapReportLayout.FirstColumnWidth, "xrControlStyleHeadingLeft").WithText("Lane Total");
            HeadwayGapReportLayout.BinRow(GroupFooter2, 0F, "xrControlStyleHeading", "sumSum([Column{0:00}])", SummaryRunning.Group, null, HeadwayGapReportLayout.Names("LaneTotalColumn{0:00}"),
                LaneTotalColumn01 = new XRLabel(), LaneTotalColumn02 = new XRLabel(), LaneTotalColumn03 = new XRLabel(),
                LaneTotalColumn04 = new XRLabel(), LaneTotalColumn05 = new XRLabel(), LaneTotalColumn06 = new XRLabel(),
                LaneTotalColumn07 = new XRLabel(), LaneTotalColumn08 = new XRLabel(), LaneTotalColumn09 = new XRLabel(),
                LaneTotalColumn10 = new XRLabel(), LaneTotalColumn11 = new XRLabel(), LaneTotalColumn12 = new XRLabel(),
                LaneTotalColumn13 = new XRLabel(), LaneTotalColumn14 = new XRLabel(), LaneTotalColumn15 = new XRLabel());
            (xrLabel81 = new XRLabel()).Place("xrLabel81", HeadwayGapReportLayout.TotalLeft, 0F, HeadwayGapReportLayout.TotalWidth, "xrControlStyleHeading").Bind("sumSum([ColumnTotal])", SummaryRunning.Group);
            (xrLabel10 = new XRLabel()).Place("xrLabel10", 0, 20F, HeadwayGapReportLayout.FirstColumnWidth, "xrControlStyleHeadingLeft").WithText("Percent");
            HeadwayGapReportLayout.BinRow(GroupFooter2, 20F, "xrControlStyleNormal", "sumSum([Column{0:00}]) / sumSum([ColumnTotal])", SummaryRunning.Group, HeadwayGapReportLayout.PercentFormat, HeadwayGapReportLayout.Names("LanePercentageColumn{0:00}"),
                LanePercentageColumn01 = new XRLabel(), LanePercentageColumn02 = new XRLabel(), LanePercentageColumn03 = new XRLabel(),
                LanePercentageColumn04 = new XRLabel(), LanePercentageColumn05 = new XRLabel(), LanePercentageColumn06 = new XRLabel(),
                LanePercentageColumn07 = new XRLabel(), LanePercentageColumn08 = new XRLabel(), LanePercentageColumn09 = new XRLabel(),
                LanePercentageColumn10 = new XRLabel(), LanePercentageColumn11 = new XRLabel(), LanePercentageColumn12 = new XRLabel(),
                LanePercentageColumn13 = new XRLabel(), LanePercentageColumn14 = new XRLabel(), LanePercentageColumn15 = new XRLabel());
            (xrLabelAllLanes = new XRLabel()).Place("xrLabelAllLanes", 0, 0F, 150F, "xrControlStyleHeadingLeft").WithText("All Lanes");
            (xrLabelAllLanesStartDate = new XRLabel()).Place("xrLabelAllLanesStartDate", 150F, 0F, 400F, "xrControlStyleHeadingLeft").Bind("[StartDay]");
            xrLabelAllLanesStartDate.TextFormatString = "{0:dddd, MMMM dd, yyyy}";
            (xrLabel20 = new XRLabel()).Place("xrLabel20", 0, 22F, HeadwayGapReportLayout.FirstColumnWidth, "xrControlStyleHeadingLeft").WithText("Time");
            HeadwayGapReportLayout.BinRow(GroupAllLanesByDate, 22F, "xrControlStyleHeading", "?Column{0:00}Label", SummaryRunning.None, null, HeadwayGapReportLayout.Names("SummaryClassHeadingColumn{0:00}"),
                SummaryClassHeadingColumn01 = new XRLabel(), SummaryClassHeadingColumn02 = new XRLabel(), SummaryClassHeadingColumn03 = new XRLabel(),
                SummaryClassHeadingColumn04 = new XRLabel(), SummaryClassHeadingColumn05 = new XRLabel(), SummaryClassHeadingColumn06 = new XRLabel(),
                SummaryClassHeadingColumn07 = new XRLabel(), SummaryClassHeadingColumn08 = new XRLabel(), SummaryClassHeadingColumn09 = new XRLabel(),
                SummaryClassHeadingColumn10 = new XRLabel(), SummaryClassHeadingColumn11 = new XRLabel(), SummaryClassHeadingColumn12 = new XRLabel(),
                SummaryClassHeadingColumn13 = new XRLabel(), SummaryClassHeadingColumn14 = new XRLabel(), SummaryClassHeadingColumn15 = new XRLabel());
            (xrLabel50 = new XRLabel()).Place("xrLabel50", HeadwayGapReportLayout.TotalLeft, 22F, HeadwayGapReportLayout.TotalWidth, "xrControlStyleHeading").WithText("Total");
            (xrLabel96 = new XRLabel()).Place("xrLabel96", 0, 0F, HeadwayGapReportLayout.FirstColumnWidth, "xrControlStyleNormalLeft").Bind("[IntervalLabel]");
            HeadwayGapReportLayout.BinRow(GroupFooter3, 0F, "xrControlStyleNormal", "sumSum([Column{0:00}])", SummaryRunning.Group, null, new[] { "xrLabel97", "xrLabel98", "xrLabel99", "xrLabel100", "xrLabel101", "xrLabel102", "xrLabel103", "xrLabel104", "xrLabel105", "xrLabel106", "xrLabel107", "xrLabel108", "xrLabel109", "xrLabel110", "xrLabel111" },
                xrLabel97 = new XRLabel(), xrLabel98 = new XRLabel(), xrLabel99 = new XRLabel(),
                xrLabel100 = new XRLabel(), xrLabel101 = new XRLabel(), xrLabel102 = new XRLabel(),
                xrLabel103 = new XRLabel(), xrLabel104 = new XRLabel(), xrLabel105 = new XRLabel(),
                xrLabel106 = new XRLabel(), xrLabel107 = new XRLabel(), xrLabel108 = new XRLabel(),
                xrLabel109 = new XRLabel(), xrLabel110 = new XRLabel(), xrLabel111 = new XRLabel());
            (xrLabel112 = new XRLabel()).Place("xrLabel112", HeadwayGapReportLayout.TotalLeft, 0F, HeadwayGapReportLayout.TotalWidth, "xrControlStyleNormal").Bind("sumSum([ColumnTotal])", SummaryRunning.Group);
            (xrLabel128 = new XRLabel()).Place("xrLabel128", 0, 0F, HeadwayGapReportLayout.FirstColumnWidth, "xrControlStyleHeadingLeft").WithText("Day Total");
            HeadwayGapReportLayout.BinRow(GroupFooter4, 0F, "xrControlStyleHeading", "sumSum([Column{0:00}])", SummaryRunning.Group, null, HeadwayGapReportLayout.Names("SummaryDailyTotalColumn{0:00}"),
                SummaryDailyTotalColumn01 = new XRLabel(), SummaryDailyTotalColumn02 = new XRLabel(), SummaryDailyTotalColumn03 = new XRLabel(),
                SummaryDailyTotalColumn04 = new XRLabel(), SummaryDailyTotalColumn05 = new XRLabel(), SummaryDailyTotalColumn06 = new XRLabel(),
                SummaryDailyTotalColumn07 = new XRLabel(), SummaryDailyTotalColumn08 = new XRLabel(), SummaryDailyTotalColumn09 = new XRLabel(),
                SummaryDailyTotalColumn10 = new XRLabel(), SummaryDailyTotalColumn11 = new XRLabel(), SummaryDailyTotalColumn12 = new XRLabel(),
                SummaryDailyTotalColumn13 = new XRLabel(), SummaryDailyTotalColumn14 = new XRLabel(), SummaryDailyTotalColumn15 = new XRLabel());
            (xrLabel52 = new XRLabel()).Place("xrLabel52", HeadwayGapReportLayout.TotalLeft, 0F, HeadwayGapReportLayout.TotalWidth, "xrControlStyleHeading").Bind("sumSum([ColumnTotal])", SummaryRunning.Group);
            (xrLabel157 = new XRLabel()).Place("xrLabel157", 0, 20F, HeadwayGapReportLayout.FirstColumnWidth, "xrControlStyleHeadingLeft").WithText("Percent");
            HeadwayGapReportLayout.BinRow(GroupFooter4, 20F, "xrControlStyleNormal", "sumSum([Column{0:00}]) / sumSum([ColumnTotal])", SummaryRunning.Group, HeadwayGapReportLayout.PercentFormat, HeadwayGapReportLayout.Names("AllLaneDailyPercentageColumn{0:00}"),
                AllLaneDailyPercentageColumn01 = new XRLabel(), AllLaneDailyPercentageColumn02 = new XRLabel(), AllLaneDailyPercentageColumn03 = new XRLabel(),
                AllLaneDailyPercentageColumn04 = new XRLabel(), AllLaneDailyPercentageColumn05 = new XRLabel(), AllLaneDailyPercentageColumn06 = new XRLabel(),
                AllLaneDailyPercentageColumn07 = new XRLabel(), AllLaneDailyPercentageColumn08 = new XRLabel(), AllLaneDailyPercentageColumn09 = new XRLabel(),
                AllLaneDailyPercentageColumn10 = new XRLabel(), AllLaneDailyPercentageColumn11 = new XRLabel(), AllLaneDailyPercentageColumn12 = new XRLabel(),
                AllLaneDailyPercentageColumn13 = new XRLabel(), AllLaneDailyPercentageColumn14 = new XRLabel(), AllLaneDailyPercentageColumn15 = new XRLabel());
            (xrLabel173 = new XRLabel()).Place("xrLabel173", 0, 0F, 400F, "xrControlStyleHeadingLeft").WithText("All Lanes, All Days");
            (xrLabel129 = new XRLabel()).Place("xrLabel129", 0, 20F, HeadwayGapReportLayout.FirstColumnWidth, "xrControlStyleHeadingLeft").WithText("Grand Total");
            HeadwayGapReportLayout.BinRow(xrPanelGrandTotal, 20F, "xrControlStyleHeading", "sumSum([Column{0:00}])", SummaryRunning.Report, null, HeadwayGapReportLayout.Names("xrLabelGrandTotal{0:00}"),
                xrLabelGrandTotal01 = new XRLabel(), xrLabelGrandTotal02 = new XRLabel(), xrLabelGrandTotal03 = new XRLabel(),
                xrLabelGrandTotal04 = new XRLabel(), xrLabelGrandTotal05 = new XRLabel(), xrLabelGrandTotal06 = new XRLabel(),
                xrLabelGrandTotal07 = new XRLabel(), xrLabelGrandTotal08 = new XRLabel(), xrLabelGrandTotal09 = new XRLabel(),
                xrLabelGrandTotal10 = new XRLabel(), xrLabelGrandTotal11 = new XRLabel(), xrLabelGrandTotal12 = new XRLabel(),
                xrLabelGrandTotal13 = new XRLabel(), xrLabelGrandTotal14 = new XRLabel(), xrLabelGrandTotal15 = new XRLabel());
            (xrLabelGrandTotal = new XRLabel()).Place("xrLabelGrandTotal", HeadwayGapReportLayout.TotalLeft, 20F, HeadwayGapReportLayout.TotalWidth, "xrControlStyleHeading").Bind("sumSum([ColumnTotal])", SummaryRunning.Report);
            (xrLabel189 = new XRLabel()).Place("xrLabel189", 0, 40F, HeadwayGapReportLayout.FirstColumnWidth, "xrControlStyleHeadingLeft").WithText("Percent");
            HeadwayGapReportLayout.BinRow(xrPanelGrandTotal, 40F, "xrControlStyleNormal", "sumSum([Column{0:00}]) / sumSum([ColumnTotal])", SummaryRunning.Report, HeadwayGapReportLayout.PercentFormat, HeadwayGapReportLayout.Names("TotalPercentageColumn{0:00}"),
                TotalPercentageColumn01 = new XRLabel(), TotalPercentageColumn02 = new XRLabel(), TotalPercentageColumn03 = new XRLabel(),
                TotalPercentageColumn04 = new XRLabel(), TotalPercentageColumn05 = new XRLabel(), TotalPercentageColumn06 = new XRLabel(),
                TotalPercentageColumn07 = new XRLabel(), TotalPercentageColumn08 = new XRLabel(), TotalPercentageColumn09 = new XRLabel(),
                TotalPercentageColumn10 = new XRLabel(), TotalPercentageColumn11 = new XRLabel(), TotalPercentageColumn12 = new XRLabel(),
                TotalPercentageColumn13 = new XRLabel(), TotalPercentageColumn14 = new XRLabel(), TotalPercentageColumn15 = new XRLabel());
            (xrLabelFooterDetail = new XRLabel()).Place("xrLabelFooterDetail", 0, 0F, 1000F, "xrControlStyleNormalCentered").Bind("?FooterDetail");
            xrLabelFooterDetail.Multiline = true;

            // Lanes, one page a day: intervals, day totals and lane totals.
            GroupHeader2.Controls.AddRange(new XRControl[] { xrLabelLane });
            GroupHeader2.GroupFields.AddRange(new GroupField[] { new GroupField("RowSort", XRColumnSortOrder.Ascending) });
            GroupHeader2.HeightF = 25F;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            GroupHeader2.PageBreak = PageBreak.BeforeBand;
            GroupHeader1.Controls.AddRange(new XRControl[] { xrLabel25, xrLabel1, xrLabel41 });
            GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("StartDay", XRColumnSortOrder.Ascending) });
            GroupHeader1.HeightF = 45F;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.RepeatEveryPage = true;
            Detail1.Controls.AddRange(new XRControl[] { xrLabel2 });
            Detail1.HeightF = 20F;
            Detail1.Name = "Detail1";
            Detail1.SortFields.AddRange(new GroupField[] { new GroupField("Started", XRColumnSortOrder.Ascending) });
            GroupFooter1.Controls.AddRange(new XRControl[] { xrLabel8, DailyTotal, xrLabel16 });
            GroupFooter1.HeightF = 45F;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter2.Controls.AddRange(new XRControl[] { xrLabel95, xrLabel81, xrLabel10 });
            GroupFooter2.HeightF = 45F;
            GroupFooter2.Level = 1;
            GroupFooter2.Name = "GroupFooter2";
            DetailReport.Bands.AddRange(new Band[] { Detail1, GroupHeader1, GroupFooter1, GroupHeader2, GroupFooter2 });
            DetailReport.DataMember = "DataRows";
            DetailReport.DataSource = bindingSource1;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            DetailReport.BeforePrint += new BeforePrintEventHandler(UpdateFieldVisibility);

            // All lanes together: one line an interval, day totals and the grand totals.
            GroupAllLanesByDate.Controls.AddRange(new XRControl[] { xrLabelAllLanes, xrLabelAllLanesStartDate, xrLabel20, xrLabel50 });
            GroupAllLanesByDate.GroupFields.AddRange(new GroupField[] { new GroupField("StartDay", XRColumnSortOrder.Ascending) });
            GroupAllLanesByDate.HeightF = 45F;
            GroupAllLanesByDate.Level = 1;
            GroupAllLanesByDate.Name = "GroupAllLanesByDate";
            GroupAllLanesByDate.PageBreak = PageBreak.BeforeBand;
            GroupAllLanesByDate.RepeatEveryPage = true;
            GroupHeader3.GroupFields.AddRange(new GroupField[] { new GroupField("Started", XRColumnSortOrder.Ascending) });
            GroupHeader3.HeightF = 0F;
            GroupHeader3.Name = "GroupHeader3";
            Detail2.HeightF = 0F;
            Detail2.Name = "Detail2";
            GroupFooter3.Controls.AddRange(new XRControl[] { xrLabel96, xrLabel112 });
            GroupFooter3.HeightF = 20F;
            GroupFooter3.Name = "GroupFooter3";
            GroupFooter4.Controls.AddRange(new XRControl[] { xrLabel128, xrLabel52, xrLabel157 });
            GroupFooter4.HeightF = 45F;
            GroupFooter4.Level = 1;
            GroupFooter4.Name = "GroupFooter4";
            xrPanelGrandTotal.Controls.AddRange(new XRControl[] { xrLabel173, xrLabel129, xrLabelGrandTotal, xrLabel189 });
            xrPanelGrandTotal.Name = "xrPanelGrandTotal";
            xrPanelGrandTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPanelGrandTotal.SizeF = new System.Drawing.SizeF(1000F, 60F);
            ReportFooter2.Controls.AddRange(new XRControl[] { xrPanelGrandTotal });
            ReportFooter2.HeightF = 65F;
            ReportFooter2.Name = "ReportFooter2";
            DetailReport1.Bands.AddRange(new Band[] { Detail2, GroupAllLanesByDate, GroupHeader3, GroupFooter3, GroupFooter4, ReportFooter2 });
            DetailReport1.DataMember = "DataRows";
            DetailReport1.DataSource = bindingSource1;
            DetailReport1.Level = 1;
            DetailReport1.Name = "DetailReport1";

            // The chart of the bins over time.
            SummaryChart.Name = "SummaryChart";
            SummaryChart.DataMember = "DataRows";
            SummaryChart.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            SummaryChart.SizeF = new System.Drawing.SizeF(1000F, 300F);
            SummaryChart.Diagram = new SwiftPlotDiagram();
            for (int column = 1; column <= 15; column++)
            {
                SummaryChart.Series.Add(new Series(string.Format(CultureInfo.InvariantCulture, "Column {0}", column))
                {
                    SeriesID = column - 1,
                    ArgumentDataMember = "Started",
                    ArgumentScaleType = ScaleType.DateTime,
                    ValueDataMembersSerializable = string.Format(CultureInfo.InvariantCulture, "Column{0:00}", column),
                    View = new SwiftPlotSeriesView(),
                });
            }
            SummaryChart.CustomDrawSeries += new CustomDrawSeriesEventHandler(UpdateLegendText);
            SummaryGraph.Controls.AddRange(new XRControl[] { SummaryChart });
            SummaryGraph.HeightF = 300F;
            SummaryGraph.Name = "SummaryGraph";
            SummaryGraph.PageBreak = PageBreak.BeforeBand;
            SummaryGraphBand.Bands.AddRange(new Band[] { SummaryGraph });
            SummaryGraphBand.Level = 2;
            SummaryGraphBand.Name = "SummaryGraphBand";

            ReportFooter.Controls.AddRange(new XRControl[] { xrLabelFooterDetail });
            ReportFooter.HeightF = 40F;
            ReportFooter.Name = "ReportFooter";

            // The report.
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, PageFooter, ReportHeader, DetailReport, DetailReport1, SummaryGraphBand, ReportFooter });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { bindingSource1 });
            DataSource = bindingSource1;
            Parameters.AddRange(new Parameter[] { ReportDataFrom, ReportDataTo, SiteName, UserField1, UserField2, Column01Label, Column02Label, Column03Label, Column04Label, Column05Label, Column06Label, Column07Label, Column08Label, Column09Label, Column10Label, Column11Label, Column12Label, Column13Label, Column14Label, Column15Label, ActiveColumnCount, ActiveChannelCount, FooterDetail });
            ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            ReportPrintOptions.PrintOnEmptyDataSource = false;
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
