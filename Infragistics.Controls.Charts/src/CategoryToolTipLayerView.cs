/*
 * Shows the category tooltip in one WPF ToolTip, templated as a bare ContentPresenter, that holds
 * a PointerTooltip wrapping a StackPanel of per-series entries. OnInit builds this tree once.
 * ConfigureTooltip appends one entry per call, and ClearTooltipContent empties the stack between
 * updates. MoveTooltip positions and opens the tooltip relative to the root visual, and
 * HideContainer closes it. GetTooltipSize briefly opens a closed tooltip, made transparent, so it
 * can be measured. ExportViewShapes collects one text per entry for the visual data manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.ComponentModel;
using Infragistics;

#pragma warning disable 1591


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A view class for CategoryToolTipLayer that contains visual content to be bound to a layer model
    /// </summary>
    public class CategoryToolTipLayerView : AnnotationLayerView
    {
        public CategoryToolTipLayerView(CategoryToolTipLayer model)
            : base(model)
        {
            this.CategoryToolTipModel = model;
            
        }

        #region Properties

        protected CategoryToolTipLayer CategoryToolTipModel
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// The single ToolTip handed out by GetContainer. Methods that take a container cast it
        /// back to ToolTip, while MoveTooltip always uses this field.
        /// </summary>
        private ToolTip _container = new ToolTip();
        /// <summary>
        /// Gains one child per ConfigureTooltip call; entries pile up until ClearTooltipContent
        /// runs.
        /// </summary>
        private StackPanel _stack = new StackPanel();

        public object GetContainer()
        {
            return this._container;
        }
        /// <summary>
        /// When view created with model get called
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();

            _container.IsOpen = false;
            _container.IsHitTestVisible = false;

            PointerTooltip pt = new PointerTooltip();
            pt.IsHitTestVisible = false;

            // A template made only of a ContentPresenter replaces the default ToolTip chrome, so
            // only the PointerTooltip's own visuals appear.
            ControlTemplate ct = new ControlTemplate()
            {
                TargetType = typeof(System.Windows.Controls.ToolTip)
            };

            FrameworkElementFactory cp
                = new FrameworkElementFactory(
                     typeof(System.Windows.Controls.ContentPresenter));
            ct.VisualTree = cp;

            _container.Template = ct;

            // StaysOpen and a zero initial delay leave opening and closing to the IsOpen
            // assignments in MoveTooltip, HideContainer and GetTooltipSize.
            _container.StaysOpen = true;

            ToolTipService.SetInitialShowDelay(_container, 0);
            _container.Content = pt;

            _container.Opened += new RoutedEventHandler(_container_Opened);

            ContentControl c = new ContentControl();
            c.Content = _stack;
            pt.Content = c;
        }

        private void _container_Opened(object sender, RoutedEventArgs e)
        {
            // Once opened, the ToolTip's logical parent is its hosting Popup. Turning off that
            // popup's animation makes each open show the tooltip at once.
            DependencyObject o = LogicalTreeHelper.GetParent(_container);
            if (o is System.Windows.Controls.Primitives.Popup)
            {
                (o as System.Windows.Controls.Primitives.Popup).PopupAnimation = System.Windows.Controls.Primitives.PopupAnimation.None;
            }
        }


        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
        }

        /// <summary>
        /// The series' tooltip is detached from its previous parent before being placed in the new
        /// ContentControl, since a WPF element can have only one parent. The entry uses the
        /// viewer's CrosshairTooltipItemTemplate when a viewer is set. The method always returns
        /// true.
        /// </summary>
        internal bool ConfigureTooltip(Infragistics.Controls.Charts.Series series, object obj, DataContext context)
        {
            PointerTooltip pt = (PointerTooltip)this._container.Content;
            pt.Style = this.CategoryToolTipModel.PointerToolTipStyle;
            pt.ToolTipStyle = this.CategoryToolTipModel.ToolTipStyle;

            series.RemoveToolTipFromCurrentParent();
            ContentControl template = new ContentControl() {IsHitTestVisible = false};
            if (this.Model.SeriesViewer != null)
            {
                template.ContentTemplate = this.Model.SeriesViewer.CrosshairTooltipItemTemplate;
            }

            template.DataContext = context;
            template.Content = new CategoryToolTipItemContext()
                               {
                                   SubContent = new ContentControl(),
                                   ItemContext = context
                               };
            // Retrieves the SubContent ContentControl created just above, which then hosts the
            // series tooltip and becomes its current parent.
            ContentControl c2 = (ContentControl)((CategoryToolTipItemContext)template.Content).SubContent;
            c2.Content = obj;
            c2.DataContext = context;
            series.CurrentToolTipParent = c2;
            _stack.Children.Add(template);
            return true;
        }

        /// <summary>
        /// The container must be a ToolTip whose Content is a PointerTooltip.
        /// </summary>
        internal Size GetTooltipSize(object container)
        {
            ToolTip ttp = (ToolTip)container;
            PointerTooltip pttp = (PointerTooltip)ttp.Content;
            ContentControl cc = (ContentControl)((PointerTooltip)pttp).Content;
            
            Size size = new Size(Double.PositiveInfinity, Double.PositiveInfinity);

            // The flag is true when the tooltip was closed. It is then opened transparently for
            // the measure, closed again, and restored to opacity 1.
            bool isOpen = !ttp.IsOpen;
            if (isOpen)
            {
                ttp.Opacity = 0;
                ttp.IsOpen = true;
            }
            pttp.UpdateLayout();
            pttp.InvalidateMeasure();
            pttp.Measure(size);
            // The result is the PointerTooltip's box size, not the measured DesiredSize.
            Size result = new Size(pttp.ActualBoxWidth, pttp.ActualBoxHeight);
            pttp.UpdateLayout();
            if (isOpen)
            {
                ttp.IsOpen = false;
                ttp.Opacity = 1;
            }
            return result;
        }

        /// <summary>
        /// Returns (NaN, NaN) when there is no root visual, no viewer, or the transform throws, so
        /// callers must handle NaN.
        /// </summary>
        public System.Windows.Point RelativeToAbsolute(System.Windows.Point pt)
        {
            UIElement root = Infragistics.PlatformProxy.GetRootVisual(this.Model);
            System.Windows.Point result = new Point(Double.NaN, Double.NaN);

            try
            {
                if (root != null && this.Model.SeriesViewer != null)
                {
                    result = this.Model.TransformToVisual(root).Transform(pt);
                }
            }
            catch {}
            
            return result;
        }

        /// <summary>
        /// The container argument is ignored. The offsets are relative to the root visual, once
        /// OnSeriesViewerChanged has set relative placement.
        /// </summary>
        public void MoveTooltip(object container, double x, double y, double pointerPosX, double pointerPosY)
        {
            ToolTip ttp = this._container;
            PointerTooltip pttp = (PointerTooltip)ttp.Content;
            ttp.PlacementTarget = Infragistics.PlatformProxy.GetRootVisual(this.Model);
            pttp.PointerPosition = new System.Windows.Point(pointerPosX, pointerPosY);

            //MenuDropAlignment is false by default. It indicates whether to
            //align the drop down menus to the right. 
            if (SystemParameters.MenuDropAlignment)
            {
                // With right-aligned drop-downs, x moves by the tooltip width, for example x 100
                // and width 80 gives 180.
                x += ttp.DesiredSize.Width;
            }
            ttp.HorizontalOffset = x;
            ttp.VerticalOffset = y;
            ttp.IsOpen = true;
        }

        /// <summary>
        /// Prefers the root's first visual child's RenderSize, then the root's, and an empty Size
        /// when there is no root.
        /// </summary>
        public Size GetValidAreaSize()
        {
            UIElement root = Infragistics.PlatformProxy.GetRootVisual(this.Model);
            var child = root != null && System.Windows.Media.VisualTreeHelper.GetChildrenCount(root) > 0 ? System.Windows.Media.VisualTreeHelper.GetChild(root, 0) : null;
            if (child != null && (child) is UIElement) 
                return ((UIElement)child).RenderSize;
            return root != null ? root.RenderSize : new Size();
        }

        public void HideContainer(object container)
        {
            ToolTip ttp = (ToolTip)container;
            ttp.IsOpen = false;
        }

        public void ClearTooltipContent()
        {
            _stack.Children.Clear();
        }


        internal void OnSeriesViewerChanged()
        {
            if (this.Model.SeriesViewer != null)
            {
                // Relative placement makes MoveTooltip's offsets count from the root visual's
                // top-left corner. Without a viewer, the target is cleared.
                this._container.Placement = System.Windows.Controls.Primitives.PlacementMode.Relative;
                this._container.PlacementTarget = Infragistics.PlatformProxy.GetRootVisual(this.Model);
            }
            else
            {
                this._container.PlacementTarget = null;
            }
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            ToolTip ttp = this._container;
            PointerTooltip pttp = (PointerTooltip)ttp.Content;
            UIElement root = Infragistics.PlatformProxy.GetRootVisual(this.Model);


            // Undoes the right-alignment shift, using the PointerTooltip's width, then maps the
            // offset from root coordinates into the model's. Root is dereferenced here, so it must
            // exist.
            double offsetLeft = ttp.HorizontalOffset;
            if (SystemParameters.MenuDropAlignment)
            {
                offsetLeft -= pttp.DesiredSize.Width;
            }
            System.Windows.Point toolTipPosition = root.TransformToVisual(this.Model).Transform(new System.Windows.Point(offsetLeft, ttp.VerticalOffset));
            object tagContent = pttp.ExportVisualData();
            // Nothing is exported when the PointerTooltip supplies no visual data.
            if (tagContent == null)
                return;
            double x = toolTipPosition.X;
            double y = toolTipPosition.Y;
            //export items:
            List<string> str = new List<string>();
            foreach (object el in _stack.Children)
            {
                // Only the first TextBlock under each entry is exported, and entries without one
                // are skipped.
                TextBlock txt = ((FrameworkElement)el).VisualDescendantsOfType<TextBlock>().FirstOrDefault();
                if (txt != null)
                    str.Add(txt.Text);
            }

            this.Model.SeriesVisualDataManager.AddPointerTooltipData(svd, tagContent, x, y, str);
        }
    }

    /// <summary>
    /// @ExcludeFromDocumentation
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CategoryToolTipItemContext
    {
        public UIElement SubContent
        {
            get;
            set;
        }

        public object ItemContext
        {
            get;
            set;
        }
    }
}
