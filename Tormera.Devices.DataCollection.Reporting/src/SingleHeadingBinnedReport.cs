/*
 * Prints binned values of one heading as a pivot table under the shared header, like the two- and
 * three-heading reports: the report binds to file records, the grid to the interval values that
 * the crosstab helper hands it for each record; rows are the start times (after the day when
 * ShowDate is set), columns the bins of the heading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UI.PivotGrid;

namespace Tormera.Devices.DataCollection.Reporting
{
    /// <summary>
    /// The Study and ShowDate parameters are hidden; ShowDate only decides whether the day appears
    /// as an extra row field in front of the start time.
    /// </summary>
    public class SingleHeadingBinnedReport : XtraReport
    {
        private readonly IContainer components = new Container();
        private readonly DetailBand Detail = new DetailBand();
        private readonly TopMarginBand TopMargin = new TopMarginBand();
        private readonly BottomMarginBand BottomMargin = new BottomMarginBand();
        private readonly XRSubreport CommonHeader = new XRSubreport();
        private readonly XRPivotGrid xrPivotGrid1 = new XRPivotGrid();
        private readonly XRPivotGridField xrPivotGridFieldValue = new XRPivotGridField();
        private readonly XRPivotGridField xrPivotGridFieldColumn = new XRPivotGridField();
        private readonly XRPivotGridField xrPivotGridFieldStartTime = new XRPivotGridField();
        private readonly XRPivotGridField xrPivotGridFieldDay = new XRPivotGridField();
        private readonly Parameter Study = new Parameter();
        private readonly Parameter ShowDate = new Parameter();
        private readonly BindingSource bindingSourceFileData;
        private readonly BindingSource bindingSourceIntervalData;
        private readonly CrosstabReportHelper _helper;

        public SingleHeadingBinnedReport()
        {
            // The binding sources are made with components so that Dispose releases them, and
            // before InitializeComponent, which assigns them as the data sources of the grid and
            // the report.
            bindingSourceFileData = new BindingSource(components);
            bindingSourceIntervalData = new BindingSource(components);
            InitializeComponent();
            // The helper is built after InitializeComponent and gets the same interval binding
            // source the pivot grid is bound to.
            _helper = new CrosstabReportHelper(this, bindingSourceIntervalData);
        }

        /// <summary>Numbers the row fields from zero: the day first when ShowDate is set, then the start time.</summary>
        private void SetDateVisibility(object sender, CancelEventArgs e)
        {
            var areaIndex = 0;
            // With ShowDate true the day gets index 0 and the start time 1; with it false the day
            // is hidden and the start time takes index 0.
            xrPivotGridFieldDay.Visible = Convert.ToBoolean(Parameters["ShowDate"].Value, CultureInfo.InvariantCulture);
            if (xrPivotGridFieldDay.Visible) xrPivotGridFieldDay.AreaIndex = areaIndex++;
            xrPivotGridFieldStartTime.AreaIndex = areaIndex;
        }

        /// <summary>
        /// DataSource must by now be a List&lt;IReportableBinnedData&gt; with at least one record,
        /// whose first record supplies the header's parameters; otherwise the cast or the index
        /// throws.
        /// </summary>
        private void CommonHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            ((XRSubreport)sender).ReportSource.CopyParametersFrom((IReportableData)((List<IReportableBinnedData>)DataSource)[0]);
        }

        /// <summary>
        /// components owns the two binding sources, so disposing it releases them with the report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the five properties that each of the four pivot fields needs, so each field is
        /// defined in one call.
        /// </summary>
        private static void Field(XRPivotGridField field, string name, string fieldName, string caption, PivotArea area, int areaIndex)
        {
            field.Name = name;
            field.FieldName = fieldName;
            field.Caption = caption;
            field.Area = area;
            field.AreaIndex = areaIndex;
        }

        /// <summary>
        /// The row indices set here (day 0, start time 1) are only defaults that SetDateVisibility
        /// recomputes before the grid prints; the grid sits at 70, below the 60-high header.
        /// </summary>
        private void InitializeComponent()
        {
            Detail.Controls.AddRange(new XRControl[] { CommonHeader, xrPivotGrid1 });
            Detail.HeightF = 200F;
            Detail.Name = "Detail";
            CommonHeader.Name = "CommonHeader";
            CommonHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            CommonHeader.SizeF = new System.Drawing.SizeF(1000F, 60F);
            CommonHeader.ReportSource = new CommonHeader();
            CommonHeader.BeforePrint += CommonHeader_BeforePrint;

            Field(xrPivotGridFieldValue, "xrPivotGridFieldValue", "Value", "Count", PivotArea.DataArea, 0);
            Field(xrPivotGridFieldColumn, "xrPivotGridFieldColumn", "Column", "Column", PivotArea.ColumnArea, 0);
            Field(xrPivotGridFieldStartTime, "xrPivotGridFieldStartTime", "StartTime", "Start Time", PivotArea.RowArea, 1);
            xrPivotGridFieldStartTime.TotalsVisibility = PivotTotalsVisibility.None;
            Field(xrPivotGridFieldDay, "xrPivotGridFieldDay", "StartDay", "Day", PivotArea.RowArea, 0);
            xrPivotGridFieldDay.ValueFormat.FormatString = "d";
            xrPivotGridFieldDay.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            xrPivotGrid1.DataSource = bindingSourceIntervalData;
            xrPivotGrid1.Fields.AddRange(new[] { xrPivotGridFieldValue, xrPivotGridFieldColumn, xrPivotGridFieldStartTime, xrPivotGridFieldDay });
            xrPivotGrid1.Name = "xrPivotGrid1";
            xrPivotGrid1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            xrPivotGrid1.SizeF = new System.Drawing.SizeF(1000F, 120F);
            xrPivotGrid1.OptionsPrint.PrintColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            xrPivotGrid1.OptionsPrint.PrintDataHeaders = DevExpress.Utils.DefaultBoolean.False;
            xrPivotGrid1.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            xrPivotGrid1.OptionsPrint.PrintHeadersOnEveryPage = true;
            xrPivotGrid1.OptionsPrint.PrintRowHeaders = DevExpress.Utils.DefaultBoolean.False;
            xrPivotGrid1.BeforePrint += SetDateVisibility;
            bindingSourceIntervalData.DataSource = typeof(DataPoint);
            bindingSourceFileData.DataSource = typeof(ReportableBinnedData);

            TopMargin.HeightF = 50F;
            TopMargin.Name = "TopMargin";
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            Study.Name = "Study";
            Study.Type = typeof(short);
            Study.ValueInfo = "1";
            Study.Visible = false;
            ShowDate.Name = "ShowDate";
            ShowDate.Type = typeof(bool);
            ShowDate.ValueInfo = "False";
            ShowDate.Visible = false;
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
            DataSource = bindingSourceFileData;
            Landscape = true;
            Parameters.AddRange(new[] { Study, ShowDate });
        }
    }
}
