// Stand-in for DevExpress (stubs/DevExpress): prints a report. Each data band (the report, each
// DetailReportBand) takes its rows, sorts them by its group and sort fields and prints its report
// header, group headers, detail (and nested detail reports) and footers; controls take their values
// from bindings, expression bindings and summaries, raise EvaluateBinding and BeforePrint, and are
// placed at their designed positions. The printed bands then flow onto pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI.PivotGrid;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Prints an XtraReport into a flow of PrintedBand objects and then cuts that flow into pages.
    /// Render first indexes named controls, then RenderDataBand walks the report and, recursively,
    /// each DetailReportBand: it filters and sorts the rows, moves a DataContext over them and
    /// emits report header, group headers, detail, nested detail reports, group footers and report
    /// footer. Each band goes through PrintBand, which evaluates every control's bindings, events
    /// and formatting rules into PrintedItem objects. _active, _printedText and _repeating carry
    /// state between these steps. Field resolves dotted paths by walking a context and then its
    /// parents. Paginate then stacks the flow between the margins, page header and page footer.
    /// RenderNested returns the flow unpaged, for use as a subreport.
    /// </summary>
    internal sealed class ReportRenderer
    {
        private const float LineHeight = 20F;
        private readonly XtraReport _report;
        private readonly List<PrintedBand> _flow = new List<PrintedBand>();
        private readonly Dictionary<XtraReportBase, DataContext> _active = new Dictionary<XtraReportBase, DataContext>();
        private readonly Dictionary<string, string> _printedText = new Dictionary<string, string>();
        private readonly Dictionary<string, XRControl> _controlsByName = new Dictionary<string, XRControl>();
        private DataContext _rootContext;

        /// <summary>Printed group headers that repeat on every page, outermost first, while their group prints.</summary>
        private readonly List<(GroupHeaderBand Header, PrintedBand Printed)> _repeating = new List<(GroupHeaderBand, PrintedBand)>();

        public ReportRenderer(XtraReport report)
        {
            _report = report;
        }

        public ReportDocument Render()
        {
            IndexControlNames();
            RenderDataBand(_report, null);
            return Paginate();
        }

        /// <summary>Prints a subreport's bands (no pages of its own).</summary>
        public List<PrintedBand> RenderNested()
        {
            IndexControlNames();
            RenderDataBand(_report, null);
            return _flow;
        }

        /// <summary>Names the controls [ReportItems.name] can read, once BeforePrint has added any.</summary>
        private void IndexControlNames()
        {
            foreach (var control in _report.SelfAndDescendants())
            {
                if (!string.IsNullOrEmpty(control.Name))
                    _controlsByName.TryAdd(control.Name, control);
            }
        }

        public object ColumnValueOf(XtraReportBase band, string columnName) =>
            _active.TryGetValue(band, out var context) ? Field(context, columnName.Split('.')) : null;

        private sealed class DataContext
        {
            public XtraReportBase Band;
            public IList<object> Rows;
            public int Index;
            public DataContext Parent;
            public string[] Member;

            public object Row => Index >= 0 && Index < Rows.Count ? Rows[Index] : null;

            public DataContext At(int index) => new DataContext { Band = Band, Rows = Rows, Index = index, Parent = Parent, Member = Member };

            public void MoveTo(int index, bool raise)
            {
                Index = index;
                if (raise)
                    Band.SetCurrentRow(Row, index, Rows.Count);
                else
                    Band.ClearCurrentRow(Row);
            }
        }

        /// <summary>One printing of one band, with the rows its summaries cover.</summary>
        private sealed class BandPass
        {
            public Band Band;
            public DataContext Context;
            public int GroupStart;
            public int GroupEnd;
            public int ReportStart;
            public int ReportEnd;
            public int PageNumber;
            public int PageCount;
            public readonly Dictionary<XRControl, PrintedItem> Evaluated = new Dictionary<XRControl, PrintedItem>();
        }

        private sealed class Scope : IExpressionScope
        {
            private readonly ReportRenderer _renderer;
            private readonly DataContext _context;
            private readonly BandPass _pass;
            private readonly XRControl _control;

            public Scope(ReportRenderer renderer, DataContext context, BandPass pass, XRControl control)
            {
                _renderer = renderer;
                _context = context;
                _pass = pass;
                _control = control;
            }

            public object Parameter(string name) => _renderer._report.Parameters[name]?.Value;

            public object Field(IReadOnlyList<string> path) => _context is null ? null : _renderer.Field(_context, path);

            public object ReportItem(string controlName, IReadOnlyList<string> propertyPath) =>
                _renderer.ReportItem(_pass, controlName, propertyPath);

            public IEnumerable<IExpressionScope> Rows(bool summary)
            {
                if (_context is null)
                    yield break;
                var (start, end) = summary && _pass is not null
                    ? _renderer.SummaryRange(_control, _pass)
                    : (0, _context.Rows.Count - 1);
                for (int i = start; i <= end; i++)
                    yield return new Scope(_renderer, _context.At(i), _pass, _control);
            }
        }

        private void RenderDataBand(XtraReportBase band, DataContext parent)
        {
            var rows = RowsOf(band, parent);
            var context = new DataContext
            {
                Band = band,
                Rows = rows,
                Parent = parent,
                Member = band is XtraReport ? Array.Empty<string>() : MemberOf(band, parent),
            };
            if (band is XtraReport)
                _rootContext = context;
            if (band is DetailReportBand && (!band.Visible || rows.Count == 0 || !band.RaiseBeforePrint()))
                return;
            if (band is XtraReport && rows.Count == 0 && !_report.ReportPrintOptions.PrintOnEmptyDataSource)
                return;
            if (rows.Count == 0)
                rows.Add(null);
            _active[band] = context;

            var bands = band.Bands.ToList();
            var detail = bands.OfType<DetailBand>().FirstOrDefault();
            var levels = bands.OfType<GroupBand>().Select(g => g.Level).Distinct().OrderByDescending(l => l).ToList();
            var headers = levels.Select(l => bands.OfType<GroupHeaderBand>().FirstOrDefault(h => h.Level == l)).ToList();
            var footers = levels.Select(l => bands.OfType<GroupFooterBand>().FirstOrDefault(f => f.Level == l)).ToList();
            var detailReports = bands.OfType<DetailReportBand>().OrderBy(d => d.Level).ToList();

            SortRows(context, headers, detail);
            int last = rows.Count - 1;

            context.MoveTo(0, true);
            Emit(bands.OfType<ReportHeaderBand>().FirstOrDefault(), context, 0, last, 0, last);

            var groupStarts = new int[levels.Count];
            for (int i = 0; i <= last; i++)
            {
                context.MoveTo(i, true);
                for (int l = 0; l < levels.Count; l++)
                {
                    if (i == 0 || GroupChanges(context, headers, l, i - 1, i))
                    {
                        groupStarts[l] = i;
                        int end = i;
                        while (end < last && !GroupChanges(context, headers, l, end, end + 1))
                            end++;
                        var printedHeader = Emit(headers[l], context, i, end, 0, last);
                        if (printedHeader is not null && headers[l].RepeatEveryPage)
                            _repeating.Add((headers[l], printedHeader));
                    }
                }

                Emit(detail, context, levels.Count > 0 ? groupStarts[levels.Count - 1] : 0, i, 0, i);
                foreach (var detailReport in detailReports)
                {
                    RenderDataBand(detailReport, context);
                    context.MoveTo(i, false);
                }

                for (int l = levels.Count - 1; l >= 0; l--)
                {
                    if (i == last || GroupChanges(context, headers, l, i, i + 1))
                    {
                        Emit(footers[l], context, groupStarts[l], i, 0, i);
                        _repeating.RemoveAll(r => ReferenceEquals(r.Header, headers[l]));
                    }
                }
            }

            Emit(bands.OfType<ReportFooterBand>().FirstOrDefault(), context, 0, last, 0, last);
            _active.Remove(band);
        }

        private List<object> RowsOf(XtraReportBase band, DataContext parent)
        {
            object data;
            var source = band.DataSource;
            if (band is XtraReport)
            {
                data = source is DataAccess.ObjectBinding.ObjectDataSource ods ? (ods.IsSchemaOnly ? Array.Empty<object>() : ods.DataSource) : source;
                if (data is null)
                    return new List<object> { null };
                if (!string.IsNullOrEmpty(band.DataMember))
                    data = CriteriaExpression.Member(Rows(data).FirstOrDefault(), band.DataMember.Split('.'));
            }
            else if (source is null || source is DataAccess.ObjectBinding.ObjectDataSource { IsSchemaOnly: true } || ReferenceEquals(source, _report.DataSource))
            {
                var relative = Relative(band.DataMember?.Split('.') ?? Array.Empty<string>(), parent.Member);
                data = CriteriaExpression.Member(parent.Row, relative);
            }
            else
            {
                data = source is DataAccess.ObjectBinding.ObjectDataSource ods ? ods.DataSource : source;
                if (!string.IsNullOrEmpty(band.DataMember))
                    data = CriteriaExpression.Member(Rows(data).FirstOrDefault(), band.DataMember.Split('.'));
            }
            var rows = Rows(data).ToList();
            if (!string.IsNullOrEmpty(band.FilterString))
            {
                var filter = CriteriaExpression.Parse(band.FilterString);
                var context = new DataContext { Band = band, Rows = rows, Parent = parent, Member = Array.Empty<string>() };
                rows = rows.Where((_, i) => CriteriaExpression.IsTrue(filter.Evaluate(new Scope(this, context.At(i), null, null)))).ToList();
            }
            return rows;
        }

        private static IEnumerable<object> Rows(object data) => data switch
        {
            null => Enumerable.Empty<object>(),
            string => new[] { data },
            IListSource listSource => listSource.GetList().Cast<object>(),
            IEnumerable enumerable => enumerable.Cast<object>(),
            _ => new[] { data }
        };

        private static string[] MemberOf(XtraReportBase band, DataContext parent)
        {
            var member = band.DataMember?.Split('.') ?? Array.Empty<string>();
            var relative = Relative(member, parent.Member);
            return parent.Member.Concat(relative).ToArray();
        }

        /// <summary>A data member path with the part that names the context's own member taken off.</summary>
        private static string[] Relative(IReadOnlyList<string> path, IReadOnlyList<string> member)
        {
            int common = 0;
            while (common < member.Count && common < path.Count && path[common] == member[common])
                common++;
            return common == member.Count ? path.Skip(common).ToArray() : path.ToArray();
        }

        private void SortRows(DataContext context, List<GroupHeaderBand> headers, DetailBand detail)
        {
            var fields = headers.Where(h => h is not null).SelectMany(h => h.GroupFields)
                .Concat(detail?.SortFields ?? Enumerable.Empty<GroupField>())
                .Where(f => f.SortOrder != XRColumnSortOrder.None && !string.IsNullOrEmpty(f.FieldName))
                .ToList();
            if (fields.Count == 0 || context.Rows.Count < 2)
                return;
            var keyed = context.Rows.Select((row, i) => (row, keys: fields.Select(f => Field(context.At(i), f.FieldName.Split('.'))).ToArray())).ToList();
            keyed = keyed.OrderBy(k => k, new KeyComparer(fields)).ToList();
            for (int i = 0; i < keyed.Count; i++)
                context.Rows[i] = keyed[i].row;
        }

        private sealed class KeyComparer : IComparer<(object row, object[] keys)>
        {
            private readonly List<GroupField> _fields;

            public KeyComparer(List<GroupField> fields) => _fields = fields;

            public int Compare((object row, object[] keys) x, (object row, object[] keys) y)
            {
                for (int i = 0; i < _fields.Count; i++)
                {
                    int c = CriteriaExpression.Compare(x.keys[i], y.keys[i]);
                    if (c != 0)
                        return _fields[i].SortOrder == XRColumnSortOrder.Descending ? -c : c;
                }
                return 0;
            }
        }

        /// <summary>True when a group at level index <paramref name="level"/> (or one outside it) ends between two rows.</summary>
        private bool GroupChanges(DataContext context, List<GroupHeaderBand> headers, int level, int a, int b)
        {
            for (int l = 0; l <= level; l++)
            {
                var header = headers[l];
                if (header is null)
                    continue;
                foreach (var field in header.GroupFields)
                {
                    var path = field.FieldName.Split('.');
                    if (CriteriaExpression.Compare(Field(context.At(a), path), Field(context.At(b), path)) != 0)
                        return true;
                }
            }
            return false;
        }

        private PrintedBand Emit(Band band, DataContext context, int groupStart, int groupEnd, int reportStart, int reportEnd)
        {
            var printed = PrintBand(band, new BandPass
            {
                Band = band,
                Context = context,
                GroupStart = groupStart,
                GroupEnd = groupEnd,
                ReportStart = reportStart,
                ReportEnd = reportEnd,
            });
            if (printed is not null)
            {
                printed.RepeatedHeaders.AddRange(_repeating.Select(r => r.Printed));
                _flow.Add(printed);
            }
            return printed;
        }

        private PrintedBand PrintBand(Band band, BandPass pass)
        {
            if (band is null || !band.Visible)
                return null;
            var scope = new Scope(this, pass.Context, pass, band);
            if (band.ExpressionBindings.Any(b => b.PropertyName == "Visible"
                    && !CriteriaExpression.IsTrue(CriteriaExpression.Parse(b.Expression).Evaluate(scope))))
                return null;
            if (!band.RaiseBeforePrint())
                return null;
            RunCustomSummaries(band.SelfAndDescendants().Where(c => c.Summary?.Func == SummaryFunc.Custom && c.HasCustomSummaryHandlers).ToList(), pass);
            var printed = new PrintedBand(band.Name, band.HeightF) { PageBreak = band.PageBreak };
            foreach (var control in band.Controls.ToList())
                PrintControl(control, pass, 0F, 0F, printed.Items);
            if (printed.Items.Count > 0)
                printed.Height = Math.Max(printed.Height, printed.Items.Max(i => i.Top + i.Height));
            return printed;
        }

        /// <summary>
        /// Feeds the custom summaries of a band their rows as printing would: every summary is reset
        /// first, then each row is announced to every summary over it, in row order.
        /// </summary>
        private void RunCustomSummaries(List<XRControl> controls, BandPass pass)
        {
            if (controls.Count == 0)
                return;
            var context = pass.Context;
            int saved = context.Index;
            var ranges = controls.ToDictionary(c => c, c => SummaryRange(c, pass));
            foreach (var control in controls)
                control.RaiseSummaryReset();
            for (int i = ranges.Values.Min(r => r.start); i <= ranges.Values.Max(r => r.end); i++)
            {
                context.MoveTo(i, false);
                foreach (var control in controls.Where(c => ranges[c].start <= i && i <= ranges[c].end))
                    control.RaiseSummaryRowChanged();
            }
            context.MoveTo(saved, false);
        }

        /// <summary>
        /// Page running summaries get the same row range as report summaries here, so their totals
        /// run from the first row instead of restarting on each page as in DevExpress. A summary
        /// with no running mode covers only the current row.
        /// </summary>
        private (int start, int end) SummaryRange(XRControl control, BandPass pass) =>
            (control?.Summary?.Running ?? SummaryRunning.None) switch
            {
                SummaryRunning.Group => (pass.GroupStart, pass.GroupEnd),
                SummaryRunning.Report or SummaryRunning.Page => (pass.ReportStart, pass.ReportEnd),
                _ => (pass.Context.Index, pass.Context.Index)
            };

        private void PrintControl(XRControl control, BandPass pass, float left, float top, List<PrintedItem> items)
        {
            left += control.LocationFloat.X;
            top += control.LocationFloat.Y;
            switch (control)
            {
                case XRSubreport subreport:
                    PrintSubreport(subreport, left, top, items);
                    break;
                case XRChart chart:
                    PrintChart(chart, pass, left, top, items);
                    break;
                case XRPivotGrid pivot:
                    PrintPivot(pivot, pass, left, top, items);
                    break;
                // Pictures and cross-band boxes add no item at all here, whereas DevExpress prints
                // the image or draws the box.
                case XRPictureBox:
                case XRCrossBandBox:
                    break;
                case XRTable table:
                    if (!table.Visible || !table.RaiseBeforePrint())
                        break;
                    foreach (var row in table.Controls.ToList())
                    {
                        float cellLeft = left;
                        if (row.Visible && row.RaiseBeforePrint())
                        {
                            foreach (var cell in row.Controls.ToList())
                            {
                                PrintLabel(cell, pass, cellLeft, top, items);
                                cellLeft += cell.WidthF;
                            }
                        }
                        top += row.HeightF;
                    }
                    break;
                case XRPanel panel:
                    if (panel.Visible && panel.RaiseBeforePrint())
                    {
                        foreach (var child in panel.Controls.ToList())
                            PrintControl(child, pass, left, top, items);
                    }
                    break;
                default:
                    PrintLabel(control, pass, left, top, items);
                    break;
            }
        }

        private void PrintLabel(XRControl control, BandPass pass, float left, float top, List<PrintedItem> items)
        {
            var item = Evaluate(control, pass);
            if (item is null)
                return;
            item.Left = left;
            item.Top = top;
            items.Add(item);
        }

        /// <summary>The printed form of a control in this band pass (null when it does not print).</summary>
        private PrintedItem Evaluate(XRControl control, BandPass pass)
        {
            if (pass.Evaluated.TryGetValue(control, out var done))
                return done;
            pass.Evaluated[control] = null;

            var scope = new Scope(this, pass.Context, pass, control);
            bool visible = control.Visible;
            foreach (var rule in control.FormattingRules)
            {
                if (rule.Formatting.Visible != DefaultBoolean.Default && !string.IsNullOrEmpty(rule.Condition)
                    && CriteriaExpression.IsTrue(CriteriaExpression.Parse(rule.Condition).Evaluate(scope)))
                    visible = rule.Formatting.Visible == DefaultBoolean.True;
            }

            object value = null;
            XRBinding textBinding = null;
            string format = null;
            string styleName = control.StyleName;
            string bookmark = control.Bookmark;
            bool summarized = false;
            foreach (var binding in control.ExpressionBindings)
            {
                var expression = CriteriaExpression.Parse(binding.Expression);
                var result = expression.Evaluate(scope);
                switch (binding.PropertyName)
                {
                    case "Text":
                        value = result;
                        textBinding = new XRBinding("Text", null, expression.SingleField ?? binding.Expression);
                        summarized = expression.HasSummary;
                        break;
                    case "Visible":
                        visible = CriteriaExpression.IsTrue(result);
                        break;
                    case "StyleName":
                        styleName = result as string ?? styleName;
                        break;
                    case "Bookmark":
                        bookmark = Convert.ToString(result, CultureInfo.CurrentCulture);
                        break;
                }
            }

            foreach (var binding in control.DataBindings)
            {
                object result;
                if (binding.Parameter is not null)
                    result = binding.Parameter.Value;
                else if (binding.PropertyName == "Text" && control.Summary is { } summary && summary.Running != SummaryRunning.None)
                {
                    result = Summarize(control, binding, pass);
                    summarized = true;
                }
                else
                    result = Field(pass.Context, (binding.DataMember ?? string.Empty).Split('.'));

                if (binding.PropertyName == "Text")
                {
                    value = result;
                    textBinding = binding;
                    format = string.IsNullOrEmpty(binding.FormatString) ? null : binding.FormatString;
                }
                else if (binding.PropertyName == "Bookmark")
                    bookmark = Format(result, binding.FormatString, null);
            }

            if (textBinding is not null)
                value = control.RaiseEvaluateBinding(textBinding, value);

            bool visibleBefore = control.Visible;
            if (!visible || !control.RaiseBeforePrint())
                return null;
            if (control.Visible != visibleBefore && !control.Visible)
                return null;

            string text;
            if (control is XRPageInfo pageInfo)
                text = PageInfoText(pageInfo, pass);
            else if (textBinding is not null)
            {
                if ((value is null || value is DBNull) && control.ProcessNullValues is ValueSuppressType.Suppress or ValueSuppressType.SuppressAndShrink)
                    return null;
                var summaryFormat = summarized && !string.IsNullOrEmpty(control.Summary?.FormatString) ? control.Summary.FormatString : null;
                text = Format(value, NonEmpty(control.TextFormatString) ?? format ?? summaryFormat, control.NullValueText);
            }
            else
                text = control.Text ?? string.Empty;

            var item = new PrintedItem
            {
                Name = control.Name,
                Width = control.WidthF,
                Height = control.HeightF,
                Text = text,
                Value = textBinding is not null ? value : null,
                Alignment = AlignmentOf(control, styleName),
                Bookmark = bookmark,
            };
            if (!string.IsNullOrEmpty(control.Name))
                _printedText[control.Name] = text;
            pass.Evaluated[control] = item;
            return item;
        }

        private static string NonEmpty(string text) => string.IsNullOrEmpty(text) ? null : text;

        private object Summarize(XRControl control, XRBinding binding, BandPass pass)
        {
            var summary = control.Summary;
            if (summary.Func == SummaryFunc.Custom)
            {
                var result = control.RaiseSummaryGetResult();
                return result.Handled ? result.Result : null;
            }
            var (start, end) = SummaryRange(control, pass);
            if (summary.Func == SummaryFunc.RecordNumber)
                return end - start + 1;
            var path = (binding.DataMember ?? string.Empty).Split('.');
            var values = Enumerable.Range(start, Math.Max(0, end - start + 1))
                .Select(i => Field(pass.Context.At(i), path))
                .Where(v => !(summary.IgnoreNullValues && (v is null || v is DBNull)))
                .ToList();
            switch (summary.Func)
            {
                case SummaryFunc.Count:
                    return values.Count;
                case SummaryFunc.Max:
                    return values.Where(v => v is not null).OrderByDescending(v => v, Comparer<object>.Create(CriteriaExpression.Compare)).FirstOrDefault();
                case SummaryFunc.Min:
                    return values.Where(v => v is not null).OrderBy(v => v, Comparer<object>.Create(CriteriaExpression.Compare)).FirstOrDefault();
                default:
                    object total = null;
                    foreach (var v in values.Where(v => v is not null))
                        total = total is null ? v : CriteriaExpression.Arithmetic("+", total, v);
                    if (summary.Func == SummaryFunc.Avg)
                        return total is null || values.Count == 0 ? null : CriteriaExpression.Arithmetic("/", Convert.ToDecimal(total, CultureInfo.InvariantCulture), (decimal)values.Count);
                    return total;
            }
        }

        private object Field(DataContext context, IReadOnlyList<string> path)
        {
            for (var c = context; c is not null; c = c.Parent)
            {
                var relative = Relative(path, c.Member);
                if (relative.Length == 0 || c.Row is null)
                    continue;
                var calculated = _report.CalculatedFields.FirstOrDefault(f => f.Name == relative[0]
                    && (f.DataMember ?? string.Empty) == string.Join(".", c.Member));
                object value;
                if (calculated is not null)
                    value = Calculate(calculated, c);
                else
                {
                    var property = TypeDescriptor.GetProperties(c.Row).Find(relative[0], false);
                    if (property is null)
                        continue;
                    value = property.GetValue(c.Row);
                }
                return CriteriaExpression.Member(value, relative.Skip(1));
            }
            return null;
        }

        private object Calculate(CalculatedField field, DataContext context)
        {
            if (field.HasGetValueHandler)
                return field.RaiseGetValue(_report, context.Row);
            return string.IsNullOrEmpty(field.Expression)
                ? null
                : CriteriaExpression.Parse(field.Expression).Evaluate(new Scope(this, context, null, null));
        }

        private object ReportItem(BandPass pass, string name, IReadOnlyList<string> properties)
        {
            if (!_controlsByName.TryGetValue(name, out var control))
                return null;
            string text;
            if (pass is not null && control.Parent is not null && IsIn(control, pass.Band))
                text = Evaluate(control, pass)?.Text;
            else
                _printedText.TryGetValue(name, out text);
            if (properties.Count == 0 || properties[0] == "Text")
                return text;
            return CriteriaExpression.Member(control, properties);
        }

        private static bool IsIn(XRControl control, Band band)
        {
            for (var c = control; c is not null; c = c.Parent)
            {
                if (ReferenceEquals(c, band))
                    return true;
            }
            return false;
        }

        private TextAlignment AlignmentOf(XRControl control, string styleName)
        {
            var style = string.IsNullOrEmpty(styleName) ? null : _report.StyleSheet[styleName];
            return style is not null && control.StylePriority.UseTextAlignment ? style.TextAlignment : control.TextAlignment;
        }

        internal static string Format(object value, string format, string nullText)
        {
            if (value is null || value is DBNull)
                return nullText ?? string.Empty;
            if (string.IsNullOrEmpty(format))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (format.Contains("{0", StringComparison.Ordinal))
                return string.Format(CultureInfo.CurrentCulture, format, value);
            return value is IFormattable formattable ? formattable.ToString(format, CultureInfo.CurrentCulture) : value.ToString();
        }

        private static string PageInfoText(XRPageInfo pageInfo, BandPass pass) => pageInfo.PageInfo switch
        {
            PageInfo.DateTime => Format(DateTime.Now, NonEmpty(pageInfo.TextFormatString) ?? "{0:g}", null),
            PageInfo.Number => Format(pass.PageNumber, NonEmpty(pageInfo.TextFormatString), null),
            PageInfo.Total => Format(pass.PageCount, NonEmpty(pageInfo.TextFormatString), null),
            PageInfo.NumberOfTotal => string.Format(CultureInfo.CurrentCulture, NonEmpty(pageInfo.TextFormatString) ?? "Page {0} of {1}", pass.PageNumber, pass.PageCount),
            _ => pageInfo.Text ?? string.Empty
        };

        private void PrintSubreport(XRSubreport subreport, float left, float top, List<PrintedItem> items)
        {
            var source = subreport.ReportSource;
            if (source is null || !subreport.Visible || !subreport.RaiseBeforePrint())
                return;
            foreach (var band in source.PrintNested())
            {
                foreach (var item in band.Items)
                {
                    item.Left += left;
                    item.Top += top;
                    items.Add(item);
                }
                top += band.Height;
            }
        }

        /// <summary>
        /// The chart becomes a single text item one line tall, of the form "Chart: " followed by
        /// the legend texts joined with "; ". Those texts come from series whose CustomDrawSeries
        /// handlers leave the legend visible, then from visible constant lines shown in the legend.
        /// DevExpress draws the chart itself.
        /// </summary>
        private void PrintChart(XRChart chart, BandPass pass, float left, float top, List<PrintedItem> items)
        {
            if (!chart.Visible || !chart.RaiseBeforePrint())
                return;
            var legend = new List<string>();
            foreach (var series in chart.Series)
            {
                var args = new CustomDrawSeriesEventArgs(series);
                chart.RaiseCustomDrawSeries(args);
                if (args.LegendTextVisible && !string.IsNullOrEmpty(args.LegendText))
                    legend.Add(args.LegendText);
            }
            if (chart.Diagram is SwiftPlotDiagram diagram)
                legend.AddRange(diagram.AxisY.ConstantLines.Where(l => l.Visible && l.ShowInLegend).Select(l => l.LegendText));
            items.Add(new PrintedItem
            {
                Name = chart.Name,
                Left = left,
                Top = top,
                Width = chart.WidthF,
                Height = LineHeight,
                Text = "Chart: " + string.Join("; ", legend),
            });
        }

        /// <summary>
        /// The pivot grid is laid out as a fixed grid of 60-unit cells, one line per row. Row and
        /// column headers come from the distinct sorted field values. Each cell shows the plain sum
        /// of the first data-area field, and there are no totals or grand totals. DevExpress
        /// honours each field's summary type and widths and prints totals.
        /// </summary>
        private void PrintPivot(XRPivotGrid pivot, BandPass pass, float left, float top, List<PrintedItem> items)
        {
            if (!pivot.Visible || !pivot.RaiseBeforePrint())
                return;
            var data = Rows(pivot.DataSource is DataAccess.ObjectBinding.ObjectDataSource ods ? ods.DataSource as IEnumerable : pivot.DataSource).ToList();
            if (!string.IsNullOrEmpty(pivot.Prefilter.CriteriaString))
            {
                var filter = CriteriaExpression.Parse(pivot.Prefilter.CriteriaString);
                var context = new DataContext { Band = _report, Rows = data, Member = Array.Empty<string>() };
                data = data.Where((_, i) => CriteriaExpression.IsTrue(filter.Evaluate(new Scope(this, context.At(i), null, null)))).ToList();
            }
            var rowFields = pivot.Fields.Where(f => f.Area == PivotArea.RowArea && f.Visible).OrderBy(f => f.AreaIndex).ToList();
            var columnFields = pivot.Fields.Where(f => f.Area == PivotArea.ColumnArea && f.Visible).OrderBy(f => f.AreaIndex).ToList();
            var dataField = pivot.Fields.FirstOrDefault(f => f.Area == PivotArea.DataArea);
            object Read(object row, XRPivotGridField f) => CriteriaExpression.Member(row, f.FieldName.Split('.'));
            var comparer = Comparer<object>.Create(CriteriaExpression.Compare);
            var keyComparer = Comparer<object[]>.Create((a, b) =>
            {
                for (int i = 0; i < a.Length; i++)
                {
                    int c = CriteriaExpression.Compare(a[i], b[i]);
                    if (c != 0)
                        return c;
                }
                return 0;
            });
            var rowKeys = data.Select(r => rowFields.Select(f => Read(r, f)).ToArray()).Distinct(new KeyEquality()).OrderBy(k => k, keyComparer).ToList();
            var columnKeys = data.Select(r => columnFields.Select(f => Read(r, f)).ToArray()).Distinct(new KeyEquality()).OrderBy(k => k, keyComparer).ToList();
            float cellWidth = 60F;
            float x;
            x = left + rowFields.Count * cellWidth;
            foreach (var key in columnKeys)
            {
                var text = string.Join(" ", key.Select((v, i) => pivot.DisplayText(columnFields[i], v, PivotGridValueType.Value)));
                items.Add(new PrintedItem { Name = pivot.Name, Left = x, Top = top, Width = cellWidth, Height = LineHeight, Text = text, Alignment = TextAlignment.MiddleRight });
                x += cellWidth;
            }
            top += LineHeight;
            foreach (var rowKey in rowKeys)
            {
                x = left;
                for (int i = 0; i < rowKey.Length; i++)
                {
                    items.Add(new PrintedItem { Name = pivot.Name, Left = x, Top = top, Width = cellWidth, Height = LineHeight, Text = pivot.DisplayText(rowFields[i], rowKey[i], PivotGridValueType.Value) });
                    x += cellWidth;
                }
                foreach (var columnKey in columnKeys)
                {
                    var cell = data.Where(r => keyComparer.Compare(rowFields.Select(f => Read(r, f)).ToArray(), rowKey) == 0
                                               && keyComparer.Compare(columnFields.Select(f => Read(r, f)).ToArray(), columnKey) == 0)
                        .Select(r => dataField is null ? null : Read(r, dataField))
                        .Where(v => v is not null)
                        .Aggregate((object)null, (total, v) => total is null ? v : CriteriaExpression.Arithmetic("+", total, v));
                    var text = dataField is null ? string.Empty : pivot.DisplayText(dataField, cell, PivotGridValueType.Value);
                    items.Add(new PrintedItem { Name = pivot.Name, Left = x, Top = top, Width = cellWidth, Height = LineHeight, Text = text, Value = cell, Alignment = TextAlignment.MiddleRight });
                    x += cellWidth;
                }
                top += LineHeight;
            }
        }

        private sealed class KeyEquality : IEqualityComparer<object[]>
        {
            public bool Equals(object[] x, object[] y) => x.Length == y.Length && x.Zip(y, (a, b) => CriteriaExpression.Compare(a, b) == 0).All(e => e);

            public int GetHashCode(object[] obj) => obj.Aggregate(17, (h, v) => h * 31 + (v is null ? 0 : Convert.ToString(v, CultureInfo.InvariantCulture).GetHashCode()));
        }

        /// <summary>Flows the printed bands onto pages and adds each page's margins, header and footer.</summary>
        private ReportDocument Paginate()
        {
            var document = new ReportDocument(_report);
            var bands = _report.Bands.ToList();
            var topMargin = bands.OfType<TopMarginBand>().FirstOrDefault();
            var bottomMargin = bands.OfType<BottomMarginBand>().FirstOrDefault();
            var pageHeader = bands.OfType<PageHeaderBand>().FirstOrDefault();
            var pageFooter = bands.OfType<PageFooterBand>().FirstOrDefault();
            float contentTop = (topMargin?.HeightF ?? 0F) + (pageHeader?.HeightF ?? 0F);
            float contentBottom = _report.PageHeight - (bottomMargin?.HeightF ?? 0F) - (pageFooter?.HeightF ?? 0F);

            var pages = new List<List<PrintedBand>> { new List<PrintedBand>() };
            float y = contentTop;
            foreach (var band in _flow)
            {
                var page = pages[^1];
                // BeforeBandExceptFirstEntry breaks just like BeforeBand whenever the page already
                // holds a band, so a first entry is not exempt as it is in DevExpress. The same
                // holds for AfterBandExceptLastEntry below. The last band still gets a break after
                // it, and the empty page this leaves at the end is removed after the loop.
                bool breakBefore = band.PageBreak is PageBreak.BeforeBand or PageBreak.BeforeBandExceptFirstEntry;
                if (page.Count > 0 && (breakBefore || y + band.Height > contentBottom))
                {
                    pages.Add(page = new List<PrintedBand>());
                    y = contentTop;
                    foreach (var header in band.RepeatedHeaders)
                    {
                        var repeat = new PrintedBand(header.Name, header.Height) { Top = y };
                        repeat.Items.AddRange(header.Items);
                        page.Add(repeat);
                        y += header.Height;
                    }
                }
                band.Top = y;
                y += band.Height;
                page.Add(band);
                if (band.PageBreak is PageBreak.AfterBand or PageBreak.AfterBandExceptLastEntry)
                    y = contentBottom + 1F;
            }
            if (pages.Count > 1 && pages[^1].Count == 0)
                pages.RemoveAt(pages.Count - 1);

            for (int p = 0; p < pages.Count; p++)
            {
                var page = new DocumentPage();
                var context = _rootContext ?? new DataContext { Band = _report, Rows = new List<object> { null }, Member = Array.Empty<string>() };
                if (context.Rows.Count > 0)
                    context.MoveTo(0, false);
                _active[_report] = context;
                PrintedBand PagePass(Band band, float top)
                {
                    var printed = PrintBand(band, new BandPass
                    {
                        Band = band,
                        Context = context,
                        GroupStart = 0,
                        GroupEnd = context.Rows.Count - 1,
                        ReportStart = 0,
                        ReportEnd = context.Rows.Count - 1,
                        PageNumber = p + 1,
                        PageCount = pages.Count,
                    });
                    if (printed is not null)
                        printed.Top = top;
                    return printed;
                }
                var header = PagePass(topMargin, 0F);
                var pageTop = PagePass(pageHeader, topMargin?.HeightF ?? 0F);
                page.Bands.AddRange(new[] { header, pageTop }.Where(b => b is not null));
                page.Bands.AddRange(pages[p]);
                var footer = PagePass(pageFooter, contentBottom);
                var bottom = PagePass(bottomMargin, _report.PageHeight - (bottomMargin?.HeightF ?? 0F));
                page.Bands.AddRange(new[] { footer, bottom }.Where(b => b is not null));
                document.Pages.Add(page);
            }
            _active.Remove(_report);
            return document;
        }
    }
}
