/*
 * Prints a crosstab with Value cells spread across by Column and down by optional day, start time,
 * section and row. The report's own data source holds binned-data records, while the pivot grid
 * reads DataPoint rows through a separate binding source, which is also handed to
 * CrosstabReportHelper. Just before printing, the grid orders its row fields from ShowDate, and
 * the header subreport takes its parameters from the first record.
 */
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;

namespace Tormera.Devices.DataCollection.Reporting
{
    public class ThreeHeadingBinnedReport : XtraReport
    {
        private readonly CrosstabReportHelper _helper;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private System.Windows.Forms.BindingSource bindingSourceFileData;
        private System.Windows.Forms.BindingSource bindingSourceIntervalData;
        private DevExpress.XtraReports.UI.XRPivotGrid xrPivotGrid1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField xrPivotGridFieldValue;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField xrPivotGridFieldColumn;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField xrPivotGridFieldStartTime;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField xrPivotGridFieldSection;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField xrPivotGridFieldRow;
        private DevExpress.XtraReports.Parameters.Parameter Study;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField xrPivotGridDay;
        private DevExpress.XtraReports.Parameters.Parameter ShowDate;
        private DevExpress.XtraReports.UI.XRSubreport CommonHeader;
        private System.ComponentModel.IContainer components = null;

        public ThreeHeadingBinnedReport()
        {
            InitializeComponent();

            // The helper is created only after InitializeComponent, because
            // bindingSourceIntervalData does not exist before that call.
            _helper = new CrosstabReportHelper(this, bindingSourceIntervalData);
        }

        /// <summary>
        /// Runs on the grid's BeforePrint, so row order follows ShowDate on every print. With
        /// ShowDate true the order is day 0, start time 1, section 2, row 3; with false the day is
        /// hidden and the others become 0, 1, 2.
        /// </summary>
        private void SetDateVisibility(object sender, CancelEventArgs e)
        {
            var nextAreaIndex = 0;

            xrPivotGridDay.Visible = Convert.ToBoolean(Parameters["ShowDate"].Value, CultureInfo.InvariantCulture);
            if (xrPivotGridDay.Visible)
                xrPivotGridDay.AreaIndex = nextAreaIndex++;

            xrPivotGridFieldStartTime.AreaIndex = nextAreaIndex++;
            xrPivotGridFieldSection.AreaIndex = nextAreaIndex++;
            xrPivotGridFieldRow.AreaIndex = nextAreaIndex; // always display the last column
        }

        private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            var subreport = sender as XRSubreport;
            Debug.Assert(subreport != null, "SubReport should have been an XRSubreport.");
            // By print time DataSource must be a non-empty List<IReportableBinnedData>; another
            // type or an empty list makes this line throw.
            subreport.ReportSource.CopyParametersFrom(((List<IReportableBinnedData>)DataSource)[0]);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns both binding sources, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The defaults set here (day at index 0, ShowDate True) match the layout that
        /// SetDateVisibility produces when the date is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThreeHeadingBinnedReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.CommonHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrPivotGrid1 = new DevExpress.XtraReports.UI.XRPivotGrid();
            this.bindingSourceIntervalData = new System.Windows.Forms.BindingSource(this.components);
            this.xrPivotGridFieldSection = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.xrPivotGridFieldValue = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.xrPivotGridFieldColumn = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.xrPivotGridFieldStartTime = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.xrPivotGridFieldRow = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.xrPivotGridDay = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.Study = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.bindingSourceFileData = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceIntervalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFileData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CommonHeader,
            this.xrPivotGrid1});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // CommonHeader
            // 
            resources.ApplyResources(this.CommonHeader, "CommonHeader");
            this.CommonHeader.Name = "CommonHeader";
            this.CommonHeader.ReportSource = new CommonHeader();
            this.CommonHeader.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CommonHeader_BeforePrint);
            // 
            // xrPivotGrid1
            // 
            this.xrPivotGrid1.Appearance.FieldHeader.TextHorizontalAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xrPivotGrid1.Appearance.FieldHeader.TextVerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xrPivotGrid1.DataSource = this.bindingSourceIntervalData;
            this.xrPivotGrid1.Fields.AddRange(new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField[] {
            this.xrPivotGridFieldSection,
            this.xrPivotGridFieldValue,
            this.xrPivotGridFieldColumn,
            this.xrPivotGridFieldStartTime,
            this.xrPivotGridFieldRow,
            this.xrPivotGridDay});
            resources.ApplyResources(this.xrPivotGrid1, "xrPivotGrid1");
            this.xrPivotGrid1.Name = "xrPivotGrid1";
            this.xrPivotGrid1.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.Value;
            this.xrPivotGrid1.OptionsChartDataSource.ProvideEmptyCells = false;
            this.xrPivotGrid1.OptionsPrint.MergeColumnFieldValues = false;
            this.xrPivotGrid1.OptionsPrint.MergeRowFieldValues = false;
            this.xrPivotGrid1.OptionsPrint.PrintColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.xrPivotGrid1.OptionsPrint.PrintDataHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.xrPivotGrid1.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.xrPivotGrid1.OptionsPrint.PrintHeadersOnEveryPage = true;
            this.xrPivotGrid1.OptionsPrint.PrintRowHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.xrPivotGrid1.OptionsPrint.PrintUnusedFilterFields = false;
            this.xrPivotGrid1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SetDateVisibility);
            // 
            // bindingSourceIntervalData
            // 
            this.bindingSourceIntervalData.DataSource = typeof(DataPoint);
            // 
            // xrPivotGridFieldSection
            // 
            this.xrPivotGridFieldSection.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.xrPivotGridFieldSection.AreaIndex = 2;
            this.xrPivotGridFieldSection.FieldName = "Section";
            this.xrPivotGridFieldSection.Name = "xrPivotGridFieldSection";
            this.xrPivotGridFieldSection.SortBySummaryInfo.FieldName = resources.GetString("xrPivotGridFieldSection.SortBySummaryInfo.FieldName");
            this.xrPivotGridFieldSection.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
            resources.ApplyResources(this.xrPivotGridFieldSection, "xrPivotGridFieldSection");
            // 
            // xrPivotGridFieldValue
            // 
            this.xrPivotGridFieldValue.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.xrPivotGridFieldValue.AreaIndex = 0;
            this.xrPivotGridFieldValue.FieldName = "Value";
            this.xrPivotGridFieldValue.Name = "xrPivotGridFieldValue";
            resources.ApplyResources(this.xrPivotGridFieldValue, "xrPivotGridFieldValue");
            // 
            // xrPivotGridFieldColumn
            // 
            this.xrPivotGridFieldColumn.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.xrPivotGridFieldColumn.AreaIndex = 0;
            this.xrPivotGridFieldColumn.FieldName = "Column";
            resources.ApplyResources(this.xrPivotGridFieldColumn, "xrPivotGridFieldColumn");
            this.xrPivotGridFieldColumn.Name = "xrPivotGridFieldColumn";
            this.xrPivotGridFieldColumn.Options.AllowExpand = DevExpress.Utils.DefaultBoolean.True;
            this.xrPivotGridFieldColumn.SortBySummaryInfo.FieldName = resources.GetString("xrPivotGridFieldColumn.SortBySummaryInfo.FieldName");
            // 
            // xrPivotGridFieldStartTime
            // 
            this.xrPivotGridFieldStartTime.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.xrPivotGridFieldStartTime.AreaIndex = 1;
            resources.ApplyResources(this.xrPivotGridFieldStartTime, "xrPivotGridFieldStartTime");
            this.xrPivotGridFieldStartTime.CellFormat.FormatString = "HH:mm";
            this.xrPivotGridFieldStartTime.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.xrPivotGridFieldStartTime.FieldName = "StartTime";
            this.xrPivotGridFieldStartTime.Name = "xrPivotGridFieldStartTime";
            this.xrPivotGridFieldStartTime.ValueFormat.FormatString = "HH:mm";
            this.xrPivotGridFieldStartTime.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // xrPivotGridFieldRow
            // 
            this.xrPivotGridFieldRow.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.xrPivotGridFieldRow.AreaIndex = 3;
            this.xrPivotGridFieldRow.FieldName = "Row";
            this.xrPivotGridFieldRow.Name = "xrPivotGridFieldRow";
            this.xrPivotGridFieldRow.SortBySummaryInfo.FieldName = resources.GetString("xrPivotGridFieldRow.SortBySummaryInfo.FieldName");
            resources.ApplyResources(this.xrPivotGridFieldRow, "xrPivotGridFieldRow");
            // 
            // xrPivotGridDay
            // 
            this.xrPivotGridDay.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.xrPivotGridDay.AreaIndex = 0;
            this.xrPivotGridDay.FieldName = "StartDay";
            this.xrPivotGridDay.Name = "xrPivotGridDay";
            this.xrPivotGridDay.ValueFormat.FormatString = "d";
            this.xrPivotGridDay.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            resources.ApplyResources(this.xrPivotGridDay, "xrPivotGridDay");
            // 
            // TopMargin
            // 
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // BottomMargin
            // 
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // Study
            // 
            this.Study.Name = "Study";
            this.Study.Type = typeof(short);
            this.Study.ValueInfo = "1";
            this.Study.Visible = false;
            // 
            // ShowDate
            // 
            this.ShowDate.Name = "ShowDate";
            this.ShowDate.Type = typeof(bool);
            this.ShowDate.ValueInfo = "True";
            this.ShowDate.Visible = false;
            // 
            // bindingSourceFileData
            // 
            this.bindingSourceFileData.DataSource = typeof(ReportableBinnedData);
            // 
            // ThreeHeadingBinnedReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataSource = this.bindingSourceFileData;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.HorizontalContentSplitting = DevExpress.XtraPrinting.HorizontalContentSplitting.Smart;
            resources.ApplyResources(this, "$this");
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.Study,
            this.ShowDate});
            this.Version = "14.2";
            this.VerticalContentSplitting = DevExpress.XtraPrinting.VerticalContentSplitting.Smart;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceIntervalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFileData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
