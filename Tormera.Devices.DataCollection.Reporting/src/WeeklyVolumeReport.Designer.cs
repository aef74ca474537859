using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UI.PivotGrid;
using Tormera.Devices.DataCollection.Reporting.Templates;

namespace Tormera.Devices.DataCollection.Reporting
{
    [Obsolete("This report uses the older DataPoint information and will be removed soon.")]
    public class WeeklyVolumeReport : ReportTemplatePortrait
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.CommonHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrWeekProcessingLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrFirstDayWeek = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPivotGrid1 = new DevExpress.XtraReports.UI.XRPivotGrid();
            this.fieldWeekOfYear = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.fieldIntervalLabel = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.fieldRowSort = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.fieldStartDay = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.fieldColumnTotal = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.bindingSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.IncludeIntervalSummary = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CommonHeader});
            this.ReportHeader.HeightF = 117F;
            this.ReportHeader.Controls.SetChildIndex(this.HeaderLogoPictureBox, 0);
            this.ReportHeader.Controls.SetChildIndex(this.CommonHeader, 0);
            // 
            // CommonHeader
            // 
            this.CommonHeader.BookmarkParent = this.xrWeekProcessingLabel;
            this.CommonHeader.LocationFloat = new DevExpress.Utils.PointFloat(25F, 100F);
            this.CommonHeader.Name = "CommonHeader";
            this.CommonHeader.ReportSource = new Tormera.Devices.DataCollection.Reporting.CommonHeader();
            this.CommonHeader.SizeF = new System.Drawing.SizeF(700F, 17.00001F);
            this.CommonHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CommonHeader_BeforePrint);
            // 
            // xrWeekProcessingLabel
            // 
            this.xrWeekProcessingLabel.CanShrink = true;
            this.xrWeekProcessingLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[WeekOfYear]")});
            this.xrWeekProcessingLabel.ForeColor = System.Drawing.Color.Black;
            this.xrWeekProcessingLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrWeekProcessingLabel.Name = "xrWeekProcessingLabel";
            this.xrWeekProcessingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrWeekProcessingLabel.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrWeekProcessingLabel.StylePriority.UseForeColor = false;
            this.xrWeekProcessingLabel.Visible = false;
            this.xrWeekProcessingLabel.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.xrLabel1_EvaluateBinding);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.GroupHeader1});
            this.DetailReport.DataMember = "DataRows";
            this.DetailReport.DataSource = this.bindingSource1;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFirstDayWeek,
            this.xrPivotGrid1,
            this.xrWeekProcessingLabel});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("WeekOfYear", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 81.25001F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrFirstDayWeek
            // 
            this.xrFirstDayWeek.Bookmark = "First Day of the Week with Data";
            this.xrFirstDayWeek.CanPublish = false;
            this.xrFirstDayWeek.CanShrink = true;
            this.xrFirstDayWeek.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[StartDay].[Date]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "Concat(ToStr([StartDay].[Month])+\'/\'+ToStr([StartDay].[Day])+\'/\'+ToStr([StartDay].[Yea" +
                    "r]))")});
            this.xrFirstDayWeek.ForeColor = System.Drawing.Color.White;
            this.xrFirstDayWeek.LocationFloat = new DevExpress.Utils.PointFloat(118.3333F, 0F);
            this.xrFirstDayWeek.Name = "xrFirstDayWeek";
            this.xrFirstDayWeek.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFirstDayWeek.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrFirstDayWeek.StylePriority.UseForeColor = false;
            // 
            // xrPivotGrid1
            // 
            this.xrPivotGrid1.Appearance.Cell.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrPivotGrid1.Appearance.CustomTotalCell.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrPivotGrid1.Appearance.FieldHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrPivotGrid1.Appearance.FieldValue.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrPivotGrid1.Appearance.FieldValueGrandTotal.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrPivotGrid1.Appearance.FieldValueTotal.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrPivotGrid1.Appearance.GrandTotalCell.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrPivotGrid1.Appearance.Lines.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrPivotGrid1.Appearance.TotalCell.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrPivotGrid1.Fields.AddRange(new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField[] {
            this.fieldWeekOfYear,
            this.fieldIntervalLabel,
            this.fieldRowSort,
            this.fieldStartDay,
            this.fieldColumnTotal});
            this.xrPivotGrid1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99999F);
            this.xrPivotGrid1.Name = "xrPivotGrid1";
            this.xrPivotGrid1.OptionsPrint.FilterSeparatorBarPadding = 3;
            this.xrPivotGrid1.OptionsPrint.PrintColumnAreaOnEveryPage = true;
            this.xrPivotGrid1.OptionsPrint.PrintColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.xrPivotGrid1.OptionsPrint.PrintDataHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.xrPivotGrid1.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.xrPivotGrid1.OptionsPrint.PrintUnusedFilterFields = false;
            this.xrPivotGrid1.SizeF = new System.Drawing.SizeF(750F, 50F);
            this.xrPivotGrid1.FieldValueDisplayText += new System.EventHandler<DevExpress.XtraReports.UI.PivotGrid.PivotFieldDisplayTextEventArgs>(this.xrPivotGrid1_FieldValueDisplayText);
            this.xrPivotGrid1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrPivotGrid1_BeforePrint);
            // 
            // fieldWeekOfYear
            // 
            this.fieldWeekOfYear.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldWeekOfYear.AreaIndex = 0;
            this.fieldWeekOfYear.FieldName = "WeekOfYear";
            this.fieldWeekOfYear.Name = "fieldWeekOfYear";
            this.fieldWeekOfYear.Visible = false;
            this.fieldWeekOfYear.Width = 50;
            // 
            // fieldIntervalLabel
            // 
            this.fieldIntervalLabel.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldIntervalLabel.AreaIndex = 0;
            this.fieldIntervalLabel.Caption = "Time";
            this.fieldIntervalLabel.FieldName = "IntervalLabel";
            this.fieldIntervalLabel.Name = "fieldIntervalLabel";
            this.fieldIntervalLabel.Width = 50;
            // 
            // fieldRowSort
            // 
            this.fieldRowSort.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldRowSort.AreaIndex = 1;
            this.fieldRowSort.Caption = "Channel";
            this.fieldRowSort.FieldName = "RowSort";
            this.fieldRowSort.Name = "fieldRowSort";
            this.fieldRowSort.Width = 50;
            // 
            // fieldStartDay
            // 
            this.fieldStartDay.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldStartDay.AreaIndex = 0;
            this.fieldStartDay.FieldName = "StartDay";
            this.fieldStartDay.Name = "fieldStartDay";
            this.fieldStartDay.Width = 50;
            // 
            // fieldColumnTotal
            // 
            this.fieldColumnTotal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldColumnTotal.AreaIndex = 0;
            this.fieldColumnTotal.FieldName = "ColumnTotal";
            this.fieldColumnTotal.Name = "fieldColumnTotal";
            this.fieldColumnTotal.Width = 50;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(global::DataCollection.Reporting.Abstractions.ReportableBinnedData);
            // 
            // IncludeIntervalSummary
            // 
            this.IncludeIntervalSummary.Description = "Include total for each interval.";
            this.IncludeIntervalSummary.Name = "IncludeIntervalSummary";
            this.IncludeIntervalSummary.Type = typeof(bool);
            this.IncludeIntervalSummary.ValueInfo = "False";
            // 
            // WeeklyVolumeReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.PageFooter,
            this.ReportHeader,
            this.DetailReport});
            this.Bookmark = "First Day of the Week";
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bindingSource1});
            this.DataSource = this.bindingSource1;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.ReportDataFrom,
            this.ReportDataTo,
            this.SiteName,
            this.UserField1,
            this.UserField2,
            this.IncludeIntervalSummary});
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.RequestParameters = false;
            this.Version = "20.2";
            this.VerticalContentSplitting = DevExpress.XtraPrinting.VerticalContentSplitting.Smart;
            this.Controls.SetChildIndex(this.DetailReport, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            this.Controls.SetChildIndex(this.PageFooter, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private short _currentWeekOfYear;
        private XRSubreport CommonHeader;
        private DetailReportBand DetailReport;
        private DetailBand Detail;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource bindingSource1;
        private GroupHeaderBand GroupHeader1;
        private XRPivotGrid xrPivotGrid1;
        private XRPivotGridField fieldWeekOfYear;
        private XRPivotGridField fieldIntervalLabel;
        private XRPivotGridField fieldRowSort;
        private XRPivotGridField fieldColumnTotal;
        private XRLabel xrWeekProcessingLabel;
        private XRPivotGridField fieldStartDay;
        public DevExpress.XtraReports.Parameters.Parameter IncludeIntervalSummary;
        private XRLabel xrFirstDayWeek;

        public WeeklyVolumeReport()
        {
            InitializeComponent();
        }

        private global::DataCollection.Reporting.Abstractions.ReportableBinnedData ReportableData => ReportableDataAs<global::DataCollection.Reporting.Abstractions.ReportableBinnedData>();

        private void xrLabel1_EvaluateBinding(object sender, BindingEventArgs e)
        {
            _currentWeekOfYear = System.Convert.ToInt16(e.Value, System.Globalization.CultureInfo.InvariantCulture);
            xrPivotGrid1.Prefilter.CriteriaString = $"[WeekOfYear] == {_currentWeekOfYear}";
        }

        private void xrPivotGrid1_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            if (e.Field == fieldRowSort)
            {
                e.DisplayText = this.GetLabelForRow(ReportableData, (int)e.Value);
            }

            if (e.Field == fieldStartDay)
            {
                e.DisplayText = ((DateTime)e.Value).ToString(Properties.Resources.DateFormat_DayOfWeekAndDayOfMonth, System.Globalization.CultureInfo.CurrentCulture);
            }

            if (e.ValueType == PivotGridValueType.GrandTotal && e.IsColumn && e.DisplayText == Properties.Resources.GrandTotal)
            {
                e.DisplayText = Properties.Resources.WeeklySummaryGrandTotalReplacement;
            }
        }

        protected override void BeforeReportPrint()
        {
            XRPivotGridField field = xrPivotGrid1.Fields["IntervalLabel"];
            field.Options.ShowTotals = (bool)IncludeIntervalSummary.Value;
            base.BeforeReportPrint();
        }

        private void CommonHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var subReport = sender as XRSubreport;
            System.Diagnostics.Debug.Assert(subReport != null, "SubReport should have been an XRSubreport.");
            subReport.ReportSource.CopyParametersFrom(ReportableData);
            subReport.ReportSource.Parameters["ReportTitle"].Value = Properties.Resources.ReportCaption_WeeklyVolumeSummary;
            this.SetDisplayName(ReportableData, Properties.Resources.ReportCaption_WeeklyVolumeSummary);
        }

        private void xrPivotGrid1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var pivot = sender as XRPivotGrid;
            pivot?.BestFit();
        }
    }
}
