// Stand-in for DevExpress (stubs/DevExpress): the pivot grid the crosstab reports place. It prints as
// a crosstab: one line a combination of visible row-area values, one column a column-area value, each
// cell the sum of the data-area field; display texts pass through FieldValueDisplayText.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI.PivotGrid;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea
    {
        RowArea,
        ColumnArea,
        FilterArea,
        DataArea
    }

    public enum PivotChartFieldValuesProvideMode
    {
        Default,
        Value,
        DisplayText
    }

    public enum PivotTotalsVisibility
    {
        AutomaticTotals,
        CustomTotals,
        None
    }

    public enum PivotGridValueType
    {
        Value,
        Total,
        GrandTotal,
        CustomTotal
    }
}

namespace DevExpress.XtraReports.UI.PivotGrid
{
    public class FormatInfo
    {
        public string FormatString { get; set; }

        public FormatType FormatType { get; set; }
    }

    public class PivotGridFieldOptions
    {
        public DefaultBoolean AllowExpand { get; set; }

        public bool ShowTotals { get; set; } = true;
    }

    public class PivotGridFieldSortBySummaryInfo
    {
        public string FieldName { get; set; }
    }

    public class XRPivotGridField
    {
        public string Name { get; set; }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public PivotArea Area { get; set; }

        public int AreaIndex { get; set; }

        public bool Visible { get; set; } = true;

        public int Width { get; set; }

        public PivotTotalsVisibility TotalsVisibility { get; set; }

        public FormatInfo ValueFormat { get; } = new FormatInfo();

        public FormatInfo CellFormat { get; } = new FormatInfo();

        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();

        public PivotGridFieldSortBySummaryInfo SortBySummaryInfo { get; } = new PivotGridFieldSortBySummaryInfo();
    }

    public class XRPivotGridFieldCollection : Collection<XRPivotGridField>
    {
        public XRPivotGridField this[string fieldName] => this.FirstOrDefault(f => f.FieldName == fieldName);

        public void AddRange(XRPivotGridField[] fields)
        {
            foreach (var field in fields)
                Add(field);
        }
    }

    public class PivotFieldDisplayTextEventArgs : EventArgs
    {
        internal PivotFieldDisplayTextEventArgs(XRPivotGridField field, object value, string displayText, PivotGridValueType valueType)
        {
            Field = field;
            Value = value;
            DisplayText = displayText;
            ValueType = valueType;
        }

        public XRPivotGridField Field { get; }

        public object Value { get; }

        public string DisplayText { get; set; }

        public PivotGridValueType ValueType { get; }

        public bool IsColumn => Field?.Area == PivotArea.ColumnArea;
    }

    public class PivotGridAppearance
    {
        public DXFont Font { get; set; }

        public HorzAlignment TextHorizontalAlignment { get; set; }

        public VertAlignment TextVerticalAlignment { get; set; }
    }

    public class PivotGridAppearances
    {
        public PivotGridAppearance Cell { get; } = new PivotGridAppearance();

        public PivotGridAppearance CustomTotalCell { get; } = new PivotGridAppearance();

        public PivotGridAppearance FieldHeader { get; } = new PivotGridAppearance();

        public PivotGridAppearance FieldValue { get; } = new PivotGridAppearance();

        public PivotGridAppearance FieldValueGrandTotal { get; } = new PivotGridAppearance();

        public PivotGridAppearance FieldValueTotal { get; } = new PivotGridAppearance();

        public PivotGridAppearance GrandTotalCell { get; } = new PivotGridAppearance();

        public PivotGridAppearance Lines { get; } = new PivotGridAppearance();

        public PivotGridAppearance TotalCell { get; } = new PivotGridAppearance();
    }

    public class PivotGridOptionsPrint
    {
        public int FilterSeparatorBarPadding { get; set; }

        public bool MergeColumnFieldValues { get; set; } = true;

        public bool MergeRowFieldValues { get; set; } = true;

        public bool PrintColumnAreaOnEveryPage { get; set; }

        public DefaultBoolean PrintColumnHeaders { get; set; }

        public DefaultBoolean PrintDataHeaders { get; set; }

        public DefaultBoolean PrintFilterHeaders { get; set; }

        public bool PrintHeadersOnEveryPage { get; set; }

        public DefaultBoolean PrintRowHeaders { get; set; }

        public bool PrintUnusedFilterFields { get; set; }
    }

    public class PivotGridOptionsChartDataSource
    {
        public PivotChartFieldValuesProvideMode FieldValuesProvideMode { get; set; }

        public bool ProvideDataByColumns { get; set; }

        public bool ProvideEmptyCells { get; set; }
    }

    public class PivotGridPrefilter
    {
        public string CriteriaString { get; set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRPivotGrid : XRControl
    {
        public object DataSource { get; set; }

        public XRPivotGridFieldCollection Fields { get; } = new XRPivotGridFieldCollection();

        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();

        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();

        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();

        public PivotGridPrefilter Prefilter { get; } = new PivotGridPrefilter();

        public event EventHandler<PivotFieldDisplayTextEventArgs> FieldValueDisplayText;

        /// <summary>Sizes the columns to their content; the stand-in's text export already does.</summary>
        public void BestFit()
        {
        }

        internal string DisplayText(XRPivotGridField field, object value, PivotGridValueType valueType)
        {
            var format = field.Area == PivotArea.DataArea ? field.CellFormat.FormatString : field.ValueFormat.FormatString;
            var args = new PivotFieldDisplayTextEventArgs(field, value, ReportRenderer.Format(value, format, null), valueType);
            FieldValueDisplayText?.Invoke(this, args);
            return args.DisplayText;
        }
    }
}
