/*
 * Prints binned values as a pivot table under a shared header subreport in the detail band. The
 * report binds to file records, while the grid binds to a separate interval source that the
 * crosstab helper also receives. Before printing, the header copies parameters from the first
 * record, and the grid orders its row fields by ShowDate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Tormera.Devices.DataCollection.Reporting
{
	public class TwoHeadingBinnedReport : XtraReport
	{
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private BindingSource bindingSourceFileData;
		private BindingSource bindingSourceIntervalData;
		private XRPivotGrid xrPivotGrid1;
		private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField xrPivotGridFieldValue;
		private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField xrPivotGridFieldColumn;
		private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField xrPivotGridFieldStartTime;
		private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField xrPivotGridFieldRow;
		private Parameter Study;
		private Parameter ShowDate;
		private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField xrPivotGridFieldDay;
		private XRSubreport CommonHeader;
		private readonly CrosstabReportHelper _helper;
		private System.ComponentModel.IContainer components = null;

		public TwoHeadingBinnedReport()
		{
			InitializeComponent();
			// This must follow InitializeComponent, because that is where
			// bindingSourceIntervalData is created; before that call the field is null.
			this._helper = new CrosstabReportHelper(this, bindingSourceIntervalData);
		}

		/// <summary>
		/// Runs before the grid prints and numbers the row fields from zero with no gaps. With
		/// ShowDate true the order is day 0, start time 1, row 2; with ShowDate false it is start
		/// time 0, row 1.
		/// </summary>
		private void SetDateVisibility(object sender, CancelEventArgs e)
		{
			var areaIndex = 0;

			this.xrPivotGridFieldDay.Visible = Convert.ToBoolean(this.Parameters["ShowDate"].Value, CultureInfo.InvariantCulture);
			if (this.xrPivotGridFieldDay.Visible) this.xrPivotGridFieldDay.AreaIndex = areaIndex++;
			this.xrPivotGridFieldStartTime.AreaIndex = areaIndex++;
			this.xrPivotGridFieldRow.AreaIndex = areaIndex;
		}

		private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
		{
			var subreport = sender as XRSubreport;
			Debug.Assert(subreport != null, "SubReport should have been an XRSubreport.");

			// DataSource must by now be a non-empty List of IReportableBinnedData; otherwise the
			// cast or the index throws.
			subreport.ReportSource.CopyParametersFrom((IReportableData)((List<IReportableBinnedData>)this.DataSource)[0]);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TwoHeadingBinnedReport));
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.CommonHeader = new DevExpress.XtraReports.UI.XRSubreport();
			this.xrPivotGrid1 = new DevExpress.XtraReports.UI.XRPivotGrid();
			this.bindingSourceIntervalData = new System.Windows.Forms.BindingSource(this.components);
			this.xrPivotGridFieldValue = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
			this.xrPivotGridFieldColumn = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
			this.xrPivotGridFieldStartTime = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
			this.xrPivotGridFieldRow = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
			this.xrPivotGridFieldDay = new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.bindingSourceFileData = new System.Windows.Forms.BindingSource(this.components);
			this.Study = new DevExpress.XtraReports.Parameters.Parameter();
			this.ShowDate = new DevExpress.XtraReports.Parameters.Parameter();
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
			this.CommonHeader.BeforePrint += this.CommonHeader_BeforePrint;

			// 
			// xrPivotGrid1
			// 
			this.xrPivotGrid1.Appearance.FieldHeader.TextHorizontalAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.xrPivotGrid1.Appearance.FieldHeader.TextVerticalAlignment = DevExpress.Utils.VertAlignment.Center;
			this.xrPivotGrid1.DataSource = this.bindingSourceIntervalData;
			this.xrPivotGrid1.Fields.AddRange(new DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField[] {
            this.xrPivotGridFieldValue,
            this.xrPivotGridFieldColumn,
            this.xrPivotGridFieldStartTime,
            this.xrPivotGridFieldRow,
            this.xrPivotGridFieldDay});
			resources.ApplyResources(this.xrPivotGrid1, "xrPivotGrid1");
			this.xrPivotGrid1.Name = "xrPivotGrid1";
			this.xrPivotGrid1.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.DisplayText;
			this.xrPivotGrid1.OptionsChartDataSource.ProvideDataByColumns = false;
			this.xrPivotGrid1.OptionsChartDataSource.ProvideEmptyCells = false;
			this.xrPivotGrid1.OptionsPrint.MergeColumnFieldValues = false;
			this.xrPivotGrid1.OptionsPrint.MergeRowFieldValues = false;
			this.xrPivotGrid1.OptionsPrint.PrintColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
			this.xrPivotGrid1.OptionsPrint.PrintDataHeaders = DevExpress.Utils.DefaultBoolean.False;
			this.xrPivotGrid1.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
			this.xrPivotGrid1.OptionsPrint.PrintHeadersOnEveryPage = true;
			this.xrPivotGrid1.OptionsPrint.PrintRowHeaders = DevExpress.Utils.DefaultBoolean.False;
			this.xrPivotGrid1.OptionsPrint.PrintUnusedFilterFields = false;
			this.xrPivotGrid1.BeforePrint += this.SetDateVisibility;
			// 
			// bindingSourceIntervalData
			// 
			this.bindingSourceIntervalData.DataSource = typeof(global::DataCollection.Reporting.Abstractions.DataPoint);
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
			this.xrPivotGridFieldStartTime.FieldName = "StartTime";
			resources.ApplyResources(this.xrPivotGridFieldStartTime, "xrPivotGridFieldStartTime");
			this.xrPivotGridFieldStartTime.Name = "xrPivotGridFieldStartTime";
			this.xrPivotGridFieldStartTime.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.None;
			// 
			// xrPivotGridFieldRow
			// 
			this.xrPivotGridFieldRow.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.xrPivotGridFieldRow.AreaIndex = 2;
			this.xrPivotGridFieldRow.FieldName = "Row";
			this.xrPivotGridFieldRow.Name = "xrPivotGridFieldRow";
			this.xrPivotGridFieldRow.SortBySummaryInfo.FieldName = resources.GetString("xrPivotGridFieldRow.SortBySummaryInfo.FieldName");
			resources.ApplyResources(this.xrPivotGridFieldRow, "xrPivotGridFieldRow");
			// 
			// xrPivotGridFieldDay
			// 
			this.xrPivotGridFieldDay.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.xrPivotGridFieldDay.AreaIndex = 0;
			this.xrPivotGridFieldDay.FieldName = "StartDay";
			this.xrPivotGridFieldDay.Name = "xrPivotGridFieldDay";
			this.xrPivotGridFieldDay.ValueFormat.FormatString = "d";
			this.xrPivotGridFieldDay.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			resources.ApplyResources(this.xrPivotGridFieldDay, "xrPivotGridFieldDay");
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
			// bindingSourceFileData
			// 
			this.bindingSourceFileData.DataSource = typeof(global::DataCollection.Reporting.Abstractions.ReportableBinnedData);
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
			this.ShowDate.ValueInfo = "False";
			this.ShowDate.Visible = false;
			// 
			// TwoHeadingBinnedReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
			this.DataSource = this.bindingSourceFileData;
			this.HorizontalContentSplitting = DevExpress.XtraPrinting.HorizontalContentSplitting.Smart;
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
