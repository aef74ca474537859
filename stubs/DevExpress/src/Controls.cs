// Stand-in for DevExpress (stubs/DevExpress): report controls as the designer code builds them. The
// properties keep what the designer and the resources set; the renderer (ReportRenderer) reads them
// when the report is printed to a document.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    public enum ValueSuppressType
    {
        Leave,
        Suppress,
        SuppressAndShrink,
        MergeByValue,
        MergeByTag,
        ReplaceValue
    }

    [Flags]
    public enum VerticalAnchorStyles
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Both = 3
    }

    /// <summary>
    /// This stub has only these four flags, while the library's StylePriority also has others, such
    /// as UseBorders and UsePadding.
    /// </summary>
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;

        public bool UseBackColor { get; set; } = true;

        public bool UseForeColor { get; set; } = true;

        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRControl : Component
    {
        private SizeF _size = new SizeF(100F, 23F);

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
            ExpressionBindings = new ExpressionBindingCollection();
            FormattingRules = new FormattingRuleCollection();
        }

        public string Name { get; set; }

        public virtual string Text { get; set; }

        public bool Visible { get; set; } = true;

        public PointFloat LocationFloat { get; set; }

        public virtual SizeF SizeF
        {
            get => _size;
            set => _size = value;
        }

        public Point Location
        {
            get => new Point((int)LocationFloat.X, (int)LocationFloat.Y);
            set => LocationFloat = new PointFloat(value.X, value.Y);
        }

        public Size Size
        {
            get => new Size((int)SizeF.Width, (int)SizeF.Height);
            set => SizeF = new SizeF(value.Width, value.Height);
        }

        public float HeightF
        {
            get => SizeF.Height;
            set => SizeF = new SizeF(SizeF.Width, value);
        }

        public float WidthF
        {
            get => SizeF.Width;
            set => SizeF = new SizeF(value, SizeF.Height);
        }

        public PaddingInfo Padding { get; set; }

        public string StyleName { get; set; }

        public StylePriority StylePriority { get; } = new StylePriority();

        public DXFont Font { get; set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;

        public BorderSide Borders { get; set; }

        public float BorderWidth { get; set; }

        public bool CanShrink { get; set; }

        public bool CanGrow { get; set; } = true;

        public bool Multiline { get; set; }

        public bool CanPublish { get; set; } = true;

        public VerticalAnchorStyles AnchorVertical { get; set; }

        public DXStringTrimming TextTrimming { get; set; }

        /// <summary>How a null value prints: Suppress and SuppressAndShrink leave the control out.</summary>
        public ValueSuppressType ProcessNullValues { get; set; }

        public string TextFormatString { get; set; }

        public string NullValueText { get; set; }

        public string Bookmark { get; set; }

        public XRControl BookmarkParent { get; set; }

        public XRSummary Summary { get; set; }

        public XRBindingCollection DataBindings { get; }

        public ExpressionBindingCollection ExpressionBindings { get; }

        public FormattingRuleCollection FormattingRules { get; }

        public XRControlCollection Controls { get; }

        public XRControl Parent { get; internal set; }

        /// <summary>The report that holds this control.</summary>
        public XtraReport RootReport
        {
            get
            {
                XRControl control = this;
                while (control.Parent is not null)
                    control = control.Parent;
                return control as XtraReport;
            }
        }

        public event BeforePrintEventHandler BeforePrint;

        public event BindingEventHandler EvaluateBinding;

        public event SummaryGetResultHandler SummaryGetResult;

        public event EventHandler SummaryReset;

        public event EventHandler SummaryRowChanged;

        /// <summary>Raises BeforePrint; true when no handler cancelled printing.</summary>
        internal bool RaiseBeforePrint()
        {
            var args = new CancelEventArgs();
            OnBeforePrint(args);
            return !args.Cancel;
        }

        protected virtual void OnBeforePrint(CancelEventArgs e) => BeforePrint?.Invoke(this, e);

        internal object RaiseEvaluateBinding(XRBinding binding, object value)
        {
            if (EvaluateBinding is null)
                return value;
            var args = new BindingEventArgs(binding, value);
            EvaluateBinding(this, args);
            return args.Value;
        }

        internal bool HasCustomSummaryHandlers => SummaryReset is not null || SummaryRowChanged is not null || SummaryGetResult is not null;

        internal void RaiseSummaryReset() => SummaryReset?.Invoke(this, EventArgs.Empty);

        internal void RaiseSummaryRowChanged() => SummaryRowChanged?.Invoke(this, EventArgs.Empty);

        internal SummaryGetResultEventArgs RaiseSummaryGetResult()
        {
            var args = new SummaryGetResultEventArgs();
            SummaryGetResult?.Invoke(this, args);
            return args;
        }

        /// <summary>This control and every control below it.</summary>
        internal IEnumerable<XRControl> SelfAndDescendants()
        {
            yield return this;
            foreach (var child in Controls.ToList())
            {
                foreach (var descendant in child.SelfAndDescendants())
                    yield return descendant;
            }
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl _owner;

        public XRControlCollection(XRControl owner)
        {
            _owner = owner;
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (var control in controls)
            {
                if (!Contains(control))
                    Add(control);
            }
        }

        public void SetChildIndex(XRControl control, int index)
        {
            if (!Contains(control))
                return;
            Remove(control);
            Insert(Math.Min(index, Count), control);
        }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = _owner;
            base.InsertItem(index, item);
        }
    }

    public class XRLabel : XRControl
    {
    }

    public class XRPanel : XRControl
    {
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRControlCollection Rows => Controls;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XRTableRow : XRControl
    {
        public XRControlCollection Cells => Controls;
    }

    public class XRTableCell : XRLabel
    {
    }

    public class XRPageInfo : XRLabel
    {
        /// <summary>What the control shows; page numbers by default.</summary>
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        public ImageSizeMode Sizing { get; set; }

        public ImageAlignment ImageAlignment { get; set; }
    }

    public class XRCrossBandBox : XRControl
    {
        public Band StartBand { get; set; }

        public Band EndBand { get; set; }
    }

    /// <summary>Prints another report in place; its ReportSource takes the parent's values in BeforePrint.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }
}
