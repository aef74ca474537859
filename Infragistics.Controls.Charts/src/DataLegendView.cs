/*
 * Provides the on-screen side of a data legend model: pools of text blocks and content controls
 * hold title, value, units and label text and legend badges on a canvas that comes from the
 * control template. Each pool's create callback adds the new element to the canvas, if one is set,
 * and to a matching list. Activate and deactivate only change visibility. Destroy removes the
 * element from both the canvas and the list. When a new template arrives, the children of the old
 * canvas are moved to the new one. Text is measured and styled with lazily built default fonts and
 * shared default brushes. Refreshes are either posted to the model's dispatcher to run later or
 * run at once by Flush.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics;
using System.Windows.Threading;
using Infragistics.Controls.Charts.Util;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Keeps one cached default FontInfo per text role and one element list per pool, all tied to
    /// the single model passed to the constructor.
    /// </summary>
    internal class DataLegendView
    {
        /// <summary>
        /// The Canvas named PART_CONTENT in the template. It is null until OnTemplateProvided runs.
        /// Every create and destroy callback checks for null, so pooled elements can be made before
        /// then, but they are only tracked in the lists.
        /// </summary>
        private System.Windows.Controls.Canvas _content;
        /// <summary>
        /// Each default font field starts null and is built and cached by its getter on first use,
        /// after which the same instance is returned.
        /// </summary>
        private Infragistics.FontInfo _DefaultTitleTextFont;
        private Infragistics.FontInfo _DefaultValueTextFont;
        private Infragistics.FontInfo _DefaultUnitsTextFont;
        private Infragistics.FontInfo _DefaultLabelTextFont;
        private Infragistics.FontInfo _DefaultHeaderTextFont;
        private Infragistics.FontInfo _DefaultSummaryTextFont;
        private Infragistics.FontInfo _DefaultGroupTextFont;

        /// <summary>
        /// Wires five pools to their create, activate, deactivate and destroy callbacks. The
        /// callbacks are assigned in object initializers after each pool is constructed, so no
        /// element can be created before the lists below are assigned.
        /// </summary>
        public DataLegendView(XamDataLegend model)
        {
            Model = model;
            this.TitleTextBlocks = new Infragistics.Pool<TextBlock>()
            {
                Create = new System.Func<TextBlock>(this.TitleTextCreate),
                Activate = new System.Action<TextBlock>(this.TitleTextActivate),
                Disactivate = new System.Action<TextBlock>(this.TitleTextDisactivate),
                Destroy = new System.Action<TextBlock>(this.TitleTextDestroy)
            };
            this.ValueTextBlocks = new Infragistics.Pool<TextBlock>()
            {
                Create = new System.Func<TextBlock>(this.ValueTextCreate),
                Activate = new System.Action<TextBlock>(this.ValueTextActivate),
                Disactivate = new System.Action<TextBlock>(this.ValueTextDisactivate),
                Destroy = new System.Action<TextBlock>(this.ValueTextDestroy)
            };
            this.UnitsTextBlocks = new Infragistics.Pool<TextBlock>()
            {
                Create = new System.Func<TextBlock>(this.UnitsTextCreate),
                Activate = new System.Action<TextBlock>(this.UnitsTextActivate),
                Disactivate = new System.Action<TextBlock>(this.UnitsTextDisactivate),
                Destroy = new System.Action<TextBlock>(this.UnitsTextDestroy)
            };
            this.LegendBadges = new Infragistics.Pool<ContentControl>()
            {
                Create = new System.Func<ContentControl>(this.LegendBadgeCreate),
                Activate = new System.Action<ContentControl>(this.LegendBadgeActivate),
                Disactivate = new System.Action<ContentControl>(this.LegendBadgeDisactivate),
                Destroy = new System.Action<ContentControl>(this.LegendBadgeDestroy)
            };
            this.LabelTextBlocks = new Infragistics.Pool<TextBlock>()
            {
                Create = new System.Func<TextBlock>(this.LabelTextCreate),
                Activate = new System.Action<TextBlock>(this.LabelTextActivate),
                Disactivate = new System.Action<TextBlock>(this.LabelTextDisactivate),
                Destroy = new System.Action<TextBlock>(this.LabelTextDestroy)
            };
            // These lists record every element a pool has created and not yet destroyed, whether
            // it is currently visible or collapsed.
            this.LabelTextBlocksList = new System.Collections.Generic.List<TextBlock>();
            this.TitleTextBlocksList = new System.Collections.Generic.List<TextBlock>();
            this.ValueTextBlocksList = new System.Collections.Generic.List<TextBlock>();
            this.UnitsTextBlocksList = new System.Collections.Generic.List<TextBlock>();
            this.LegendBadgesList = new System.Collections.Generic.List<ContentControl>();
        }
        
        /// <summary>
        /// All label text blocks made by LabelTextBlocks that have not been destroyed, active or
        /// collapsed.
        /// </summary>
        internal System.Collections.Generic.List<System.Windows.Controls.TextBlock> LabelTextBlocksList
        {
            get;
            set;
        }
        
        internal System.Collections.Generic.List<System.Windows.Controls.TextBlock> TitleTextBlocksList
        {
            get;
            set;
        }
        
        internal System.Collections.Generic.List<System.Windows.Controls.TextBlock> ValueTextBlocksList
        {
            get;
            set;
        }
        
        internal System.Collections.Generic.List<System.Windows.Controls.TextBlock> UnitsTextBlocksList
        {
            get;
            set;
        }
        
        internal System.Collections.Generic.List<System.Windows.Controls.ContentControl> LegendBadgesList
        {
            get;
            set;
        }
        
        /// <summary>
        /// Pool of label text blocks. A deactivated block stays in the canvas, collapsed, so
        /// reusing it needs no re-parenting.
        /// </summary>
        internal Infragistics.Pool<System.Windows.Controls.TextBlock> LabelTextBlocks
        {
            get;
            set;
        }
        
        internal Infragistics.Pool<System.Windows.Controls.TextBlock> TitleTextBlocks
        {
            get;
            set;
        }
        
        internal Infragistics.Pool<System.Windows.Controls.TextBlock> ValueTextBlocks
        {
            get;
            set;
        }
        
        internal Infragistics.Pool<System.Windows.Controls.TextBlock> UnitsTextBlocks
        {
            get;
            set;
        }
        
        internal Infragistics.Pool<System.Windows.Controls.ContentControl> LegendBadges
        {
            get;
            set;
        }
        
        /// <summary>
        /// Pool create callback for titles. The block goes into the canvas only when one is set,
        /// but it always goes into TitleTextBlocksList, so TitleTextDestroy can later remove it
        /// from both.
        /// </summary>
        internal System.Windows.Controls.TextBlock TitleTextCreate()
        {
            System.Windows.Controls.TextBlock t = new System.Windows.Controls.TextBlock();
            if ((_content != null))
            {
                _content.Children.Add(t);
            }
            this.TitleTextBlocksList.Add(t);
            return t;
        }
        
        /// <summary>
        /// Activation only makes the block visible again; its text, font and position are set by
        /// the code that takes it from the pool.
        /// </summary>
        internal void TitleTextActivate(System.Windows.Controls.TextBlock t)
        {
            t.Visibility = System.Windows.Visibility.Visible;
        }
        
        /// <summary>
        /// Collapsed rather than Hidden, so an unused block takes no layout space while it stays in
        /// the canvas for reuse.
        /// </summary>
        internal void TitleTextDisactivate(System.Windows.Controls.TextBlock t)
        {
            t.Visibility = System.Windows.Visibility.Collapsed;
        }
        
        /// <summary>
        /// Removes the block from the canvas, when one is set, and from the list. List.Remove
        /// returns false without error when the block is absent.
        /// </summary>
        internal void TitleTextDestroy(System.Windows.Controls.TextBlock t)
        {
            if ((_content != null))
            {
                _content.Children.Remove(t);
            }
            this.TitleTextBlocksList.Remove(t);
        }
        
        /// <summary>
        /// Same pattern as TitleTextCreate, with the block recorded in ValueTextBlocksList.
        /// </summary>
        internal System.Windows.Controls.TextBlock ValueTextCreate()
        {
            System.Windows.Controls.TextBlock t = new System.Windows.Controls.TextBlock();
            if ((_content != null))
            {
                _content.Children.Add(t);
            }
            this.ValueTextBlocksList.Add(t);
            return t;
        }
        
        /// <summary>
        /// Same pattern as TitleTextCreate, with the block recorded in UnitsTextBlocksList.
        /// </summary>
        internal System.Windows.Controls.TextBlock UnitsTextCreate()
        {
            System.Windows.Controls.TextBlock t = new System.Windows.Controls.TextBlock();
            if ((_content != null))
            {
                _content.Children.Add(t);
            }
            this.UnitsTextBlocksList.Add(t);
            return t;
        }
        
        /// <summary>
        /// Same pattern as TitleTextCreate, with the block recorded in LabelTextBlocksList.
        /// </summary>
        internal System.Windows.Controls.TextBlock LabelTextCreate()
        {
            System.Windows.Controls.TextBlock t = new System.Windows.Controls.TextBlock();
            if ((_content != null))
            {
                _content.Children.Add(t);
            }
            this.LabelTextBlocksList.Add(t);
            return t;
        }
        
        /// <summary>
        /// Value, units and label blocks are shown and hidden exactly like titles: visibility is
        /// the only thing changed.
        /// </summary>
        internal void ValueTextActivate(System.Windows.Controls.TextBlock t)
        {
            t.Visibility = System.Windows.Visibility.Visible;
        }
        
        internal void ValueTextDisactivate(System.Windows.Controls.TextBlock t)
        {
            t.Visibility = System.Windows.Visibility.Collapsed;
        }
        
        internal void UnitsTextActivate(System.Windows.Controls.TextBlock t)
        {
            t.Visibility = System.Windows.Visibility.Visible;
        }
        
        internal void UnitsTextDisactivate(System.Windows.Controls.TextBlock t)
        {
            t.Visibility = System.Windows.Visibility.Collapsed;
        }
        
        internal void LabelTextActivate(System.Windows.Controls.TextBlock t)
        {
            t.Visibility = System.Windows.Visibility.Visible;
        }
        
        internal void LabelTextDisactivate(System.Windows.Controls.TextBlock t)
        {
            t.Visibility = System.Windows.Visibility.Collapsed;
        }
        
        /// <summary>
        /// Mirrors ValueTextCreate: the block leaves the canvas and ValueTextBlocksList together.
        /// </summary>
        internal void ValueTextDestroy(System.Windows.Controls.TextBlock t)
        {
            if ((_content != null))
            {
                _content.Children.Remove(t);
            }
            this.ValueTextBlocksList.Remove(t);
        }
        
        internal void UnitsTextDestroy(System.Windows.Controls.TextBlock t)
        {
            if ((_content != null))
            {
                _content.Children.Remove(t);
            }
            this.UnitsTextBlocksList.Remove(t);
        }
        
        internal void LabelTextDestroy(System.Windows.Controls.TextBlock t)
        {
            if ((_content != null))
            {
                _content.Children.Remove(t);
            }
            this.LabelTextBlocksList.Remove(t);
        }
        
        /// <summary>
        /// Badges are ContentControls, so callers can give them any content or template. They are
        /// added to the canvas and tracked in LegendBadgesList like the text blocks.
        /// </summary>
        internal System.Windows.Controls.ContentControl LegendBadgeCreate()
        {
            System.Windows.Controls.ContentControl t = new System.Windows.Controls.ContentControl();
            if ((_content != null))
            {
                _content.Children.Add(t);
            }
            this.LegendBadgesList.Add(t);
            return t;
        }
        
        /// <summary>
        /// As with text, only visibility changes; the badge keeps its content while collapsed.
        /// </summary>
        internal void LegendBadgeActivate(System.Windows.Controls.ContentControl t)
        {
            t.Visibility = System.Windows.Visibility.Visible;
        }
        
        internal void LegendBadgeDisactivate(System.Windows.Controls.ContentControl t)
        {
            t.Visibility = System.Windows.Visibility.Collapsed;
        }
        
        /// <summary>
        /// Undoes LegendBadgeCreate by removing the badge from the canvas, when one is set, and
        /// from LegendBadgesList.
        /// </summary>
        internal void LegendBadgeDestroy(System.Windows.Controls.ContentControl t)
        {
            if ((_content != null))
            {
                _content.Children.Remove(t);
            }
            this.LegendBadgesList.Remove(t);
        }

        /// <summary>
        /// The legend this view draws for. It is set once in the constructor. Refreshes, dispatcher
        /// access and measure invalidation all go through it.
        /// </summary>
        public Infragistics.Controls.Charts.XamDataLegend Model { get; private set; }

        /// <summary>
        /// A resize does not redraw here; it only asks the model to queue a refresh, which runs
        /// later.
        /// </summary>
        internal void OnContainerResized()
        {
            this.Model.QueueRefresh();
        }

        /// <summary>
        /// Always true, so this view never reports itself as unable to render.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Moves existing children from the previous template canvas, if there is one, to the new
        /// PART_CONTENT canvas. The template must supply a Canvas under that name, because the
        /// result is cast directly to Canvas.
        /// </summary>
        internal void OnTemplateProvided(System.Func<string, DependencyObject> getTemplateChild)
        {
            var oldPanel = _content;
            // The children are copied to a separate list first, because the canvas collection
            // cannot be changed while it is being enumerated.
            var oldChildren = new List<UIElement>();
            if (oldPanel != null)
            {
                foreach (UIElement child in oldPanel.Children)
                {
                    oldChildren.Add(child);
                }

                // Clearing the old canvas detaches its children. A WPF element can have only one
                // parent, so adding them to the new canvas while they still belonged to the old
                // one would fail.
                oldPanel.Children.Clear();
            }

            _content = (System.Windows.Controls.Canvas)getTemplateChild("PART_CONTENT");
            // Re-adding the children in their saved order keeps their relative drawing order on
            // the new canvas.
            foreach (var child in oldChildren)
            {
                _content.Children.Add(child);
            }
        }

        /// <summary>
        /// Posts the model's DoRefresh to its dispatcher at Normal priority and returns true right
        /// away. The refresh runs later on the UI thread, and each call posts a new item.
        /// </summary>
        internal bool QueueRefresh()
        {
            this.Model.Dispatcher.BeginInvoke((System.Delegate)(new System.Action(this.Model.DoRefresh)), DispatcherPriority.Normal);
            return true;
        }

        /// <summary>
        /// Measures any string with the given font through FontUtil, without needing a TextBlock in
        /// the visual tree. The returned Size is used for layout decisions.
        /// </summary>
        internal System.Windows.Size MeasureText(string titleText, FontInfo TitleTextFont)
        {
            return Infragistics.FontUtil.MeasureString(titleText, TitleTextFont).Size;
        }

        /// <summary>
        /// Sets the Canvas attached properties, so the position only takes effect while the
        /// element's parent is a Canvas such as _content.
        /// </summary>
        internal void SetPosition(System.Windows.UIElement element, double left, double top)
        {
            System.Windows.Controls.Canvas.SetLeft(element, left);
            System.Windows.Controls.Canvas.SetTop(element, top);
        }

        /// <summary>
        /// This view has no work to do at the end of a render.
        /// </summary>
        internal void FinishRender(DataLegendContent context)
        {
        }

        /// <summary>
        /// Copies the font settings onto the text block through FontInfo.Apply.
        /// </summary>
        internal void EnsureFont(System.Windows.Controls.TextBlock tb, FontInfo fontInfo)
        {
            fontInfo.Apply(tb);
        }

        /// <summary>
        /// Unlike QueueRefresh, this runs the model's refresh synchronously on the calling thread.
        /// </summary>
        public void Flush()
        {
            this.Model.DoRefresh();
        }

        /// <summary>
        /// Built from the shared data legend font defaults on first call and cached. Callers get
        /// the same instance every time, so changing its properties changes the default for every
        /// later title.
        /// </summary>
        internal Infragistics.FontInfo GetDefaultTitleTextFont()
        {
            if ((this._DefaultTitleTextFont != null))
            {
                return this._DefaultTitleTextFont;
            }
            this._DefaultTitleTextFont = new Infragistics.FontInfo()
            {
                FontFamily = FontDefaults.DataLegendFontFamily,
                FontSize = FontDefaults.DataLegendFontSize,
                FontStyle = FontDefaults.DataLegendFontStyle,
                FontWeight = FontDefaults.DataLegendFontWeight,
                FontStretch = FontDefaults.DataLegendFontStretch,
                FontVariant = FontDefaults.DataLegendFontVariant
            };
            return _DefaultTitleTextFont;
        }
        
        /// <summary>
        /// Same lazy build and cache as the title font, using identical default settings.
        /// </summary>
        internal Infragistics.FontInfo GetDefaultValueTextFont()
        {
            if ((this._DefaultValueTextFont != null))
            {
                return this._DefaultValueTextFont;
            }
            this._DefaultValueTextFont = new Infragistics.FontInfo()
            {
                FontFamily = FontDefaults.DataLegendFontFamily,
                FontSize = FontDefaults.DataLegendFontSize,
                FontStyle = FontDefaults.DataLegendFontStyle,
                FontWeight = FontDefaults.DataLegendFontWeight,
                FontStretch = FontDefaults.DataLegendFontStretch,
                FontVariant = FontDefaults.DataLegendFontVariant
            };
            return _DefaultValueTextFont;
        }
        
        internal Infragistics.FontInfo GetDefaultUnitsTextFont()
        {
            if ((this._DefaultUnitsTextFont != null))
            {
                return this._DefaultUnitsTextFont;
            }
            this._DefaultUnitsTextFont = new Infragistics.FontInfo()
            {
                FontFamily = FontDefaults.DataLegendFontFamily,
                FontSize = FontDefaults.DataLegendFontSize,
                FontStyle = FontDefaults.DataLegendFontStyle,
                FontWeight = FontDefaults.DataLegendFontWeight,
                FontStretch = FontDefaults.DataLegendFontStretch,
                FontVariant = FontDefaults.DataLegendFontVariant
            };
            return _DefaultUnitsTextFont;
        }
        
        internal Infragistics.FontInfo GetDefaultLabelTextFont()
        {
            if ((this._DefaultLabelTextFont != null))
            {
                return this._DefaultLabelTextFont;
            }
            this._DefaultLabelTextFont = new Infragistics.FontInfo()
            {
                FontFamily = FontDefaults.DataLegendFontFamily,
                FontSize = FontDefaults.DataLegendFontSize,
                FontStyle = FontDefaults.DataLegendFontStyle,
                FontWeight = FontDefaults.DataLegendFontWeight,
                FontStretch = FontDefaults.DataLegendFontStretch,
                FontVariant = FontDefaults.DataLegendFontVariant
            };
            return _DefaultLabelTextFont;
        }
        
        /// <summary>
        /// The only default font that differs from the others: it uses the header font weight
        /// instead of the regular data legend weight.
        /// </summary>
        internal Infragistics.FontInfo GetDefaultHeaderTextFont()
        {
            if ((this._DefaultHeaderTextFont != null))
            {
                return this._DefaultHeaderTextFont;
            }
            this._DefaultHeaderTextFont = new Infragistics.FontInfo()
            {
                FontFamily = FontDefaults.DataLegendFontFamily,
                FontSize = FontDefaults.DataLegendFontSize,
                FontStyle = FontDefaults.DataLegendFontStyle,
                FontWeight = FontDefaults.DataLegendHeaderFontWeight,
                FontStretch = FontDefaults.DataLegendFontStretch,
                FontVariant = FontDefaults.DataLegendFontVariant
            };
            return _DefaultHeaderTextFont;
        }
        
        /// <summary>
        /// Uses the same regular defaults as value, units and label text, cached in its own field.
        /// </summary>
        internal Infragistics.FontInfo GetDefaultSummaryTextFont()
        {
            if ((this._DefaultSummaryTextFont != null))
            {
                return this._DefaultSummaryTextFont;
            }
            this._DefaultSummaryTextFont = new Infragistics.FontInfo()
            {
                FontFamily = FontDefaults.DataLegendFontFamily,
                FontSize = FontDefaults.DataLegendFontSize,
                FontStyle = FontDefaults.DataLegendFontStyle,
                FontWeight = FontDefaults.DataLegendFontWeight,
                FontStretch = FontDefaults.DataLegendFontStretch,
                FontVariant = FontDefaults.DataLegendFontVariant
            };
            return _DefaultSummaryTextFont;
        }
        
        internal Infragistics.FontInfo GetDefaultGroupTextFont()
        {
            if ((this._DefaultGroupTextFont != null))
            {
                return this._DefaultGroupTextFont;
            }
            this._DefaultGroupTextFont = new Infragistics.FontInfo()
            {
                FontFamily = FontDefaults.DataLegendFontFamily,
                FontSize = FontDefaults.DataLegendFontSize,
                FontStyle = FontDefaults.DataLegendFontStyle,
                FontWeight = FontDefaults.DataLegendFontWeight,
                FontStretch = FontDefaults.DataLegendFontStretch,
                FontVariant = FontDefaults.DataLegendFontVariant
            };
            return _DefaultGroupTextFont;
        }
        
        /// <summary>
        /// Every text role's default brush returns the same shared FontDefaults brush. Nothing is
        /// cached or copied here.
        /// </summary>
        internal System.Windows.Media.Brush GetDefaultValueTextBrush()
        {
            return FontDefaults.DataLegendFontBrush;
        }
        
        internal System.Windows.Media.Brush GetDefaultUnitsTextBrush()
        {
            return FontDefaults.DataLegendFontBrush;
        }
        
        internal System.Windows.Media.Brush GetDefaultLabelTextBrush()
        {
            return FontDefaults.DataLegendFontBrush;
        }
        
        internal System.Windows.Media.Brush GetDefaultTitleTextBrush()
        {
            return FontDefaults.DataLegendFontBrush;
        }
        
        internal System.Windows.Media.Brush GetDefaultHeaderTextBrush()
        {
            return FontDefaults.DataLegendFontBrush;
        }
        
        internal System.Windows.Media.Brush GetDefaultSummaryTextBrush()
        {
            return FontDefaults.DataLegendFontBrush;
        }
        
        internal System.Windows.Media.Brush GetDefaultGroupTextBrush()
        {
            return FontDefaults.DataLegendFontBrush;
        }
        
        /// <summary>
        /// The width and height are not used; the model's measure is simply invalidated, so the
        /// layout system measures it again.
        /// </summary>
        internal void DesiredSizeChanged(double width, double height)
        {
            this.Model.InvalidateMeasure();
        }

        /// <summary>
        /// Left empty: this view needs no extra per-block metrics and no per-row setup or teardown.
        /// </summary>
        public void EnsureMetrics(TextBlock txtBlock, FontInfo font)
        {
        }

        public void StartRenderRow()
        {
        }

        public void EndRenderRow()
        {
        }
    }
}
