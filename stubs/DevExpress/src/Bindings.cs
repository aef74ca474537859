// Stand-in for DevExpress (stubs/DevExpress): data bindings, expression bindings, summaries,
// calculated fields, formatting rules and styles, kept as the designer code sets them and evaluated by
// the renderer at print time.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Binds a control property to a data member ("DataRows.Column01") or to a parameter.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, string.Empty)
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public XRBinding(Parameter parameter, string propertyName, string formatString)
        {
            Parameter = parameter;
            PropertyName = propertyName;
            DataMember = parameter?.Name;
            FormatString = formatString;
        }

        public string PropertyName { get; }

        public object DataSource { get; }

        public string DataMember { get; }

        public string FormatString { get; set; }

        public Parameter Parameter { get; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] bindings)
        {
            foreach (var binding in bindings)
                Add(binding);
        }

        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
    }

    /// <summary>Sets a control property from an expression when the control prints.</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression)
            : this("BeforePrint", propertyName, expression)
        {
        }

        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; }

        public string PropertyName { get; }

        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings)
        {
            foreach (var binding in bindings)
                Add(binding);
        }
    }

    public delegate void BindingEventHandler(object sender, BindingEventArgs e);

    public class BindingEventArgs : EventArgs
    {
        public BindingEventArgs(XRBinding binding, object value)
        {
            Binding = binding;
            Value = value;
        }

        public XRBinding Binding { get; }

        public object Value { get; set; }
    }

    public enum SummaryRunning
    {
        None,
        Group,
        Page,
        Report
    }

    public enum SummaryFunc
    {
        Sum,
        Avg,
        Count,
        Max,
        Min,
        RecordNumber,
        Custom
    }

    /// <summary>Makes a label print an aggregate of its bound value over a group or the whole report.</summary>
    public class XRSummary
    {
        public XRSummary()
        {
        }

        public XRSummary(SummaryRunning running)
        {
            Running = running;
        }

        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString)
        {
            Running = running;
            Func = func;
            FormatString = formatString;
        }

        public SummaryRunning Running { get; set; }

        public SummaryFunc Func { get; set; }

        public bool IgnoreNullValues { get; set; }

        public string FormatString { get; set; }
    }

    public delegate void SummaryGetResultHandler(object sender, SummaryGetResultEventArgs e);

    public class SummaryGetResultEventArgs : EventArgs
    {
        public object Result { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void GetValueEventHandler(object sender, GetValueEventArgs e);

    public class GetValueEventArgs : EventArgs
    {
        internal GetValueEventArgs(XtraReport report, object row)
        {
            Report = report;
            Row = row;
        }

        public XtraReport Report { get; }

        public object Row { get; }

        public object Value { get; set; }
    }

    public class CalculatedFieldScripts
    {
        public string OnGetValue { get; set; }
    }

    /// <summary>A field computed for each row of its data member, from an expression or the GetValue event.</summary>
    public class CalculatedField : Component
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public string Expression { get; set; }

        public FieldType FieldType { get; set; }

        public CalculatedFieldScripts Scripts { get; } = new CalculatedFieldScripts();

        public event GetValueEventHandler GetValue;

        internal bool HasGetValueHandler => GetValue is not null;

        internal object RaiseGetValue(XtraReport report, object row)
        {
            var args = new GetValueEventArgs(report, row);
            GetValue?.Invoke(this, args);
            return args.Value;
        }
    }

    public enum FieldType
    {
        None,
        String,
        DateTime,
        TimeSpan,
        Byte,
        Int16,
        Int32,
        Float,
        Double,
        Decimal,
        Boolean,
        Guid
    }

    public class CalculatedFieldCollection : Collection<CalculatedField>
    {
        public void AddRange(CalculatedField[] fields)
        {
            foreach (var field in fields)
                Add(field);
        }
    }

    /// <summary>
    /// Holds only visibility, back colour, fore colour and font. DevExpress's rule formatting also
    /// carries borders, padding and text alignment, which cannot be set here.
    /// </summary>
    public class FormattingRuleFormatting
    {
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public DXFont Font { get; set; }
    }

    /// <summary>Applies its formatting to a control when its condition holds for the printed row.</summary>
    public class FormattingRule : Component
    {
        public string Name { get; set; }

        public string Condition { get; set; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public FormattingRuleFormatting Formatting { get; } = new FormattingRuleFormatting();
    }

    public class FormattingRuleCollection : Collection<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules)
        {
            foreach (var rule in rules)
                Add(rule);
        }
    }

    public class FormattingRuleSheet : Collection<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules)
        {
            foreach (var rule in rules)
            {
                if (!Contains(rule))
                    Add(rule);
            }
        }
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }

        public DXFont Font { get; set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public PaddingInfo Padding { get; set; }

        public BorderSide Borders { get; set; }
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public XRControlStyle this[string name] => this.FirstOrDefault(s => s.Name == name);

        public void AddRange(XRControlStyle[] styles)
        {
            foreach (var style in styles)
            {
                if (!Contains(style))
                    Add(style);
            }
        }
    }

    public class DataSourceRowEventArgs : EventArgs
    {
        internal DataSourceRowEventArgs(int currentRow, int rowCount)
        {
            CurrentRow = currentRow;
            RowCount = rowCount;
        }

        public int CurrentRow { get; }

        public int RowCount { get; }
    }

    public delegate void DataSourceRowEventHandler(object sender, DataSourceRowEventArgs e);
}
