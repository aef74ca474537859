using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides a final rendering layer for displaying the tootip.
    /// </summary>
    public class ItemToolTipLayerView : AnnotationLayerView
    {
        private Canvas _lineCanvas = new Canvas { UseLayoutRounding = false };

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemToolTipLayerView"/> class.
        /// </summary>
        /// <param name="model">The associated model.</param>
        public ItemToolTipLayerView(ItemToolTipLayer model)
            : base(model)
        {
            this.ItemTooltipModel = model;
        }

        /// <summary>
        /// Gets or sets the associated item tooltip layer.
        /// </summary>
        protected ItemToolTipLayer ItemTooltipModel
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a pool of container objects for rendering.
        /// </summary>
        protected internal Pool<object> ContainerPool { get; set; }

        /// <summary>
        /// Initializes the control.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();

            this.ContainerPool = new Pool<object>
            {
                Create = this.ContainerCreate,
                Activate = this.ContainerActivate,
                Disactivate = this.ContainerDisactivate,
                Destroy = this.ContainerDestroy
            };
        }

        /// <summary>
        /// Called when the style property of the associated Series is available for overriding styles and templates.
        /// </summary>
        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

            // Move the current line canvas above all other elements.
            if (this._lineCanvas != null)
                this._lineCanvas.Detach();

            // Canvas container which will house the annotation labels.
            this.RootCanvas.Children.Add(this._lineCanvas);
        }

        /// <summary>
        /// Creates a new object representing a container, the details of which
        /// are irrelevant for this base type.
        /// </summary>
        /// <returns>An object representing a container.</returns>
        private object ContainerCreate()
        {
            var p = new PointerTooltip();

            p.IsHitTestVisible = false;

            var label = new ContentControl();
            label.IsHitTestVisible = false;

            if (this.Model.SeriesViewer != null)
            {
                label.ContentTemplate = this.Model.SeriesViewer.CrosshairTooltipItemTemplate;
            }

            label.Content = new ItemTooltipItemContext
            {
                SubContent = new ContentControl(),
                ItemContext = null
            };

            p.Content = label;
            _lineCanvas.Children.Add(p);

            return p;
        }

        /// <summary>
        /// Activates a container prior to use.
        /// </summary>
        /// <param name="container">The object to activate.</param>
        private void ContainerActivate(object container)
        {
            var label = (PointerTooltip)container;

            if (label.Visibility == Visibility.Collapsed)
            {
                label.Content = null;

                var tooltip = new ContentControl();
                tooltip.IsHitTestVisible = false;

                if (this.Model.SeriesViewer != null)
                {
                    tooltip.ContentTemplate = this.Model.SeriesViewer.CrosshairTooltipItemTemplate;
                }

                tooltip.Content = new ItemTooltipItemContext
                {
                    SubContent = new ContentControl(),
                    ItemContext = null
                };
                label.Content = tooltip;
            }

            label.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Deactivates a container prior to return to the store of unused
        /// controls.
        /// </summary>
        /// <param name="container">The object.</param>
        private void ContainerDisactivate(object container)
        {
            var label = (PointerTooltip)container;

            label.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Destroys a container object permanently.
        /// </summary>
        /// <param name="container">The object to destroy.</param>
        private void ContainerDestroy(object container)
        {
            this._lineCanvas.Children.Remove((PointerTooltip)container);
        }

        public bool ConfigureTooltip(Series series, object container, object obj, DataContext context)
        {
            var tooltip = (PointerTooltip)container;
            var content = (ContentControl)tooltip.Content;

            tooltip.Style = this.ItemTooltipModel.PointerToolTipStyle;
            tooltip.ToolTipStyle = this.ItemTooltipModel.ToolTipStyle;

            var labelContent = (ContentControl)((ItemTooltipItemContext)content.Content).SubContent;
            labelContent.DataContext = context;

            var labelContext = new ItemTooltipItemContext
            {
                ItemContext = context,
                SubContent = labelContent
            };

            if (obj is UIElement)
            {
                if (labelContent.Content != obj)
                {
                    series.RemoveToolTipFromCurrentParent();

                    labelContent.Content = obj;
                    series.CurrentToolTipParent = labelContent;
                }
            }

            if (obj is string)
            {
                if (labelContent.Content != obj)
                {
                    labelContent.Content = obj;
                }
            }

            content.Content = labelContext;

            return true;
        }
        
        public System.Windows.Size GetTooltipSize(object container, object obj, DataContext context)
        {
            var tooltip = (PointerTooltip)container;
            var content = (ContentControl)tooltip.Content;

            var size = new Size(double.PositiveInfinity, double.PositiveInfinity);

            // hide the pointer so that it doesn't grow out of the panel, and
            // affect our final size calculations

            tooltip.PointerVisibility = Visibility.Collapsed;

            content.UpdateLayout();

            tooltip.InvalidateMeasure();
            tooltip.Measure(size);

            var itemSize = tooltip.DesiredSize;

            // restore the pointer visibility

            tooltip.PointerVisibility = Visibility.Visible;

            return itemSize;
        }
        
        public void MoveTooltip(object container, double x, double y, double pointerPosX, double pointerPosY)
        {
            var tooltip = (PointerTooltip)container;
            var content = (ContentControl)tooltip.Content;

            tooltip.PointerPosition = new Point(pointerPosX, pointerPosY);

            tooltip.Visibility = Visibility.Visible;

            Canvas.SetLeft(tooltip, x);
            Canvas.SetTop(tooltip, y);
        }

        /// <summary>
        /// Makes the container invisible.
        /// </summary>
        /// <param name="container">The container.</param>
        public void HideContainer(object container)
        {
            if (container != null)
                ((PointerTooltip)container).Visibility = Visibility.Collapsed;
        }

        /// <inheritdoc/>
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            var labelPool = this.ContainerPool;
            foreach (var obj in labelPool.Active)
            {
                if (((FrameworkElement)obj).Visibility == Visibility.Visible)
                {
                    var t = (PointerTooltip)obj;
                    var data = t.ExportVisualData();

                    var labelX = Canvas.GetLeft(t);
                    var labelY = Canvas.GetTop(t);

                    var textValues = new List<string>();

                    var textBlock = t.VisualDescendantsOfType<TextBlock>().FirstOrDefault();
                    if (textBlock != null)
                    {
                        textValues.Add(textBlock.Text);
                    }

                    this.Model.SeriesVisualDataManager.AddPointerTooltipData(svd, data, labelX, labelY, textValues);
                }
            }
        }

        internal void HideTooltips(bool dismissContainers)
        {
            var containerPool = this.ContainerPool;
            foreach (var label in containerPool.Active)
            {
                HideContainer(label);
            }
        }

        internal void OnSeriesViewerChanged()
        {
            if (this.Model.SeriesViewer == null)
            {
                this.HideTooltips(true);
            }
        }
    }
}
