// Stand-in for DevExpress (stubs/DevExpress): report bands. A data band (the report itself or a
// DetailReportBand) prints its Detail band once per row of its data, between its group headers and
// footers; GetCurrentRow answers the row being printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak
    {
        None,
        BeforeBand,
        AfterBand,
        BeforeBandExceptFirstEntry,
        AfterBandExceptLastEntry
    }

    public enum GroupUnion
    {
        None,
        WholePage,
        WithFirstDetail
    }

    public enum XRColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public class GroupField
    {
        public GroupField()
        {
        }

        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }

        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields)
        {
            foreach (var field in fields)
                Add(field);
        }
    }

    public abstract class Band : XRControl
    {
        protected Band()
        {
            SizeF = new System.Drawing.SizeF(0F, 100F);
        }

        public PageBreak PageBreak { get; set; }

        public bool KeepTogether { get; set; }
    }

    public class DetailBand : Band
    {
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
    }

    public abstract class GroupBand : Band
    {
        /// <summary>Nesting of the group: the highest level is the outermost.</summary>
        public int Level { get; set; }

        public bool RepeatEveryPage { get; set; }

        public GroupUnion GroupUnion { get; set; }
    }

    public class GroupHeaderBand : GroupBand
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();

        public bool Expanded { get; set; } = true;
    }

    public class GroupFooterBand : GroupBand
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    /// <summary>
    /// Only counts, adds and enumerates bands, all read from the report's controls. DevExpress's
    /// BandCollection can also look a band up by its kind or its name through an indexer, which
    /// this stub does not offer.
    /// </summary>
    public class BandCollection : IEnumerable<Band>
    {
        private readonly XRControlCollection _controls;

        internal BandCollection(XRControlCollection controls)
        {
            _controls = controls;
        }

        public int Count => _controls.OfType<Band>().Count();

        public void Add(Band band)
        {
            if (!_controls.Contains(band))
                _controls.Add(band);
        }

        public void AddRange(Band[] bands)
        {
            foreach (var band in bands)
                Add(band);
        }

        public IEnumerator<Band> GetEnumerator() => _controls.OfType<Band>().ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ReportPrintOptions
    {
        public int DetailCountOnEmptyDataSource { get; set; } = 1;

        public bool PrintOnEmptyDataSource { get; set; } = true;
    }

    /// <summary>A band with data of its own: the report, or a DetailReportBand over a member of the report's data.</summary>
    public abstract class XtraReportBase : Band
    {
        private object _currentRow;

        protected XtraReportBase()
        {
            Bands = new BandCollection(Controls);
        }

        public BandCollection Bands { get; }

        public virtual object DataSource { get; set; }

        public string DataMember { get; set; }

        public string FilterString { get; set; }

        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();

        public event DataSourceRowEventHandler DataSourceRowChanged;

        /// <summary>The data row this band is printing, or null before printing.</summary>
        public object GetCurrentRow() => _currentRow;

        public object GetCurrentColumnValue(string columnName) =>
            RootReport?.Renderer?.ColumnValueOf(this, columnName);

        public T GetCurrentColumnValue<T>(string columnName)
        {
            var value = GetCurrentColumnValue(columnName);
            if (value is null)
                return default;
            if (value is T typed)
                return typed;
            if (typeof(T).IsEnum)
                return (T)Enum.ToObject(typeof(T), value);
            return (T)Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.CurrentCulture);
        }

        internal void SetCurrentRow(object row, int index, int count)
        {
            _currentRow = row;
            DataSourceRowChanged?.Invoke(this, new DataSourceRowEventArgs(index, count));
        }

        internal void ClearCurrentRow(object row) => _currentRow = row;
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }
}
