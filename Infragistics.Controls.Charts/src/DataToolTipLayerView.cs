/*
 * Hosts pooled PointerTooltip containers, each holding a XamDataLegend, on a canvas added to the
 * layer's root canvas. Provides the measuring, coordinate-conversion and positioning helpers a
 * data tooltip layer uses. OnInit must run first because it creates ContainerPool; the pool
 * callbacks add a container to the canvas on creation, toggle its visibility on activation and
 * deactivation, and remove it on destruction. ConfigureTooltip applies styles from the
 * DataToolTipLayer model, GetTooltipSize measures without the pointer, and MoveTooltip places a
 * container in canvas coordinates. Hiding and export walk the pool's active containers.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// View class for the DataToolTipLayer.
    /// </summary>
    public class DataToolTipLayerView : AnnotationLayerView
    {
        /// <summary>
        /// Parent of every pooled container. With ClipToBounds false, tooltips can extend past the
        /// canvas's own bounds.
        /// </summary>
        Canvas _lineCanvas = new Canvas() { UseLayoutRounding = true, ClipToBounds = false };
        public DataToolTipLayerView(DataToolTipLayer model)
            : base(model)
        {
            this.DataTooltipModel = model;
        }

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        protected DataToolTipLayer DataTooltipModel { get; set; }

        #region Methods

        #region Container Methods
        /// <summary>
        /// Gets or sets the container pool.
        /// </summary>
        protected internal Pool<object> ContainerPool { get; set; }

		/// <summary>
		/// Called when [initialize].
		/// </summary>
		/// <remarks>When overridden in a derived class, gets called after the constructor when a model is first attached.</remarks>
		public override void OnInit()
        {
            base.OnInit();
            ContainerPool = new Pool<object>()
            {
                Create = this.ContainerCreate,
                Activate = this.ContainerActivate,
                Disactivate = this.ContainerDisactivate,
                Destroy = this.ContainerDestroy
            };
        }

        private object ContainerCreate()
        {
            PointerTooltip container = new PointerTooltip();
            // A tooltip that is not hit-test visible takes no pointer input away from the chart
            // beneath it.
            container.IsHitTestVisible = false;
            container.Content = new XamDataLegend();

            // A container joins the canvas once, at creation; deactivation only collapses it, and
            // only destruction removes it.
            this._lineCanvas.Children.Add(container);
            return container;
        }

        private void ContainerActivate(object container)
        {
            ((PointerTooltip)container).Visibility = Visibility.Visible;
        }

        private void ContainerDisactivate(Object container)
        {
            ((PointerTooltip)container).Visibility = Visibility.Collapsed;
        }

        private void ContainerDestroy(Object container)
        {
            this._lineCanvas.Children.Remove((PointerTooltip)container);
        }
        #endregion

        #region Tooltip Content Methods

		/// <summary>
		/// Called when [template provided].
		/// </summary>
		protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

            if (this._lineCanvas != null)
            {
                // Detaching before the add below lets the canvas move to the new root canvas when
                // a template is provided again, instead of being added while it still has a
                // parent.
                this._lineCanvas.Detach();
            }
            this.RootCanvas.Children.Add(this._lineCanvas);
        }
        #endregion

        #region General tooltip methods

        internal bool ConfigureTooltip(object container, Series targetSeries)
        {
            var toolTip = (PointerTooltip)container;
            toolTip.Style = this.DataTooltipModel.PointerToolTipStyle;
            toolTip.ToolTipStyle = this.DataTooltipModel.ToolTipStyle;
            // Both the pointer style and the inner tooltip style come from the model; the method
            // returns true.
            return true;
        }

        internal Size GetTooltipSize(object container)
        {
            var toolTip = (PointerTooltip)container;

            Size availableSize = new Size(double.PositiveInfinity, double.PositiveInfinity);

            // Collapsing the pointer and measuring with unbounded space gives the size of the box
            // alone, which callers use for placement. The pointer is made visible again
            // afterwards.
            toolTip.PointerVisibility = Visibility.Collapsed;
            toolTip.InvalidateMeasure();
            toolTip.Measure(availableSize);
            Size size = toolTip.DesiredSize;
            toolTip.PointerVisibility = Visibility.Visible;

            return size;
        }
        #endregion
        #region Positioning for standard tooltips
        /// <summary>
        /// Returns Rect.Empty when there is no viewer or root visual, or when the transform throws,
        /// since the catch swallows the error. Otherwise returns the viewer's top-left and
        /// bottom-right corners mapped into the layer's coordinates.
        /// </summary>
        public Rect GetRelativeChartBounds()
        {
            if (this.Model.SeriesViewer == null)
            {
                return Rect.Empty;
            }

            UIElement owner = PlatformProxy.GetRootVisual(this.Model.SeriesViewer);
            try
            {
                if (owner != null && this.Model.SeriesViewer != null)
                {
                    GeneralTransform chartToAppRoot = this.Model.SeriesViewer.TransformToVisual(this.Model);
                    Point p = chartToAppRoot.Transform(new Point(0, 0));
                    Point pp = chartToAppRoot.Transform(new Point(this.Model.SeriesViewer.ActualWidth, this.Model.SeriesViewer.ActualHeight));
                    return new Rect(p, pp);
                    //call to root visual will fail if this visual doesn't have ApplicationRootVisual for parent
            }
            }
            catch
            {

            }
            return Rect.Empty;
        }

        /// <summary>
        /// Same pattern as above, but maps the root visual's corners into the layer's coordinates,
        /// giving the application area relative to the layer.
        /// </summary>
        public Rect GetRelativeApplicationBounds()
        {
            if (this.Model.SeriesViewer == null)
            {
                return Rect.Empty;
            }

            FrameworkElement owner = PlatformProxy.GetRootVisual(this.Model.SeriesViewer) as FrameworkElement;
            try
            {
                if (owner != null && this.Model.SeriesViewer != null)
                {
                    GeneralTransform chartToAppRoot = owner.TransformToVisual(this.Model);
                    Point p = chartToAppRoot.Transform(new Point(0, 0));
                    Point pp = chartToAppRoot.Transform(new Point(owner.ActualWidth, owner.ActualHeight));
                    return new Rect(p, pp);
                    //call to root visual will fail if this visual doesn't have ApplicationRootVisual for parent
        }
            }
            catch
            {

            }
            return Rect.Empty;
        }

        /// <summary>
        /// The viewer's top-left corner in root-visual coordinates, combined with its actual size;
        /// Rect.Empty on any failure.
        /// </summary>
        public Rect GetAbsoluteChartBounds()
        {
            if (this.Model.SeriesViewer == null)
            {
                return Rect.Empty;
            }

            UIElement owner = PlatformProxy.GetRootVisual(this.Model.SeriesViewer);
            Point relChartPosition = new Point(double.NaN, double.NaN);
            try
            {
                if (owner != null && this.Model.SeriesViewer != null)
                {
                    relChartPosition = this.Model.SeriesViewer.TransformToVisual(owner).Transform(new Point(0, 0));
                    return new Rect(relChartPosition.X, relChartPosition.Y, this.Model.SeriesViewer.ActualWidth, this.Model.SeriesViewer.ActualHeight);
                    //call to root visual will fail if this visual doesn't have ApplicationRootVisual for parent
        }
            }
            catch
            {

            }
            return Rect.Empty;
        }

        /// <summary>
        /// Maps a layer-relative point into root-visual coordinates. The result stays (NaN, NaN)
        /// when there is no root visual or viewer, or when the transform throws.
        /// </summary>
        public Point RelativeToAbsolute(Point pt)
        {
            UIElement owner = PlatformProxy.GetRootVisual(this.Model);
            Point relChartPosition = new Point(double.NaN, double.NaN);
            try
            {
                if (owner != null && this.Model.SeriesViewer != null)
                {
                    relChartPosition = this.Model.TransformToVisual(owner).Transform(pt);
                }
            }
            catch
            {

            }
            return relChartPosition;
        }

        /// <summary>
        /// x and y are the box's canvas position, and pointerPosX/Y give the pointer's offset from
        /// the box origin.
        /// </summary>
        public void MoveTooltip(Object container, double x, double y, double pointerPosX, double pointerPosY)
        {
            PointerTooltip toolTip = (PointerTooltip)container;

            if (toolTip == null)
            {
                return;
            }

            // An offset of exactly (0, 0) collapses the pointer; any other offset shows it.
            if (pointerPosX == 0 && pointerPosY == 0)
            {
                toolTip.PointerVisibility = Visibility.Collapsed;
            }
            else
            {
                toolTip.PointerVisibility = Visibility.Visible;
            }

            toolTip.PointerPosition = new Point(pointerPosX, pointerPosY);

            toolTip.Visibility = Visibility.Visible;

            Canvas.SetLeft(toolTip, x);
            Canvas.SetTop(toolTip, y);
        }

        /// <summary>
        /// Uses the render size of the root visual's first child when that child is a UIElement,
        /// and otherwise the root's own render size; returns Size.Empty when there is no root
        /// visual.
        /// </summary>
        public Size GetValidAreaSize()
        {
            UIElement owner = PlatformProxy.GetRootVisual(this.Model);
            if (owner == null)
            {
                return Size.Empty;
            }
            DependencyObject container = VisualTreeHelper.GetChildrenCount(owner) > 0 ? VisualTreeHelper.GetChild(owner, 0) : null;

            if (container != null && container is UIElement)
            {
                return ((UIElement)container).RenderSize;
            }

            return owner.RenderSize;
        }

        public void HideContainer(Object container)
        {
            if (container != null)
            {
                PointerTooltip toolTip = (PointerTooltip)container;
                toolTip.Visibility = Visibility.Collapsed;
            }
        }

        #endregion
        #region Logic For Hover Tooltip
        /// <summary>
        /// Only a removed viewer triggers hiding; attaching a new viewer leaves the containers as
        /// they are.
        /// </summary>
        internal void OnSeriesViewerChanged()
        {
            if (this.Model.SeriesViewer == null)
            {
                HideTooltips(true);
            }
        }
        #endregion // Logic For Hover Tooltip

        /// <summary>
        /// Exports only active, visible containers, each with its canvas position and, when
        /// present, the visual data of its legend content.
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            foreach (PointerTooltip container in this.ContainerPool.Active)
            {
                if (container != null && container.Visibility == Visibility.Visible)
                {
                    UIElement owner = PlatformProxy.GetRootVisual(this.Model);
                    double containerCanvasX = Canvas.GetLeft(container);
                    double containerCanvasY = Canvas.GetTop(container);
                    object containerVisualData = container.ExportVisualData();
                    XamDataLegend legend = (XamDataLegend)container.Content;
                    object dataLegendVisualData = null;
                    if (legend != null)
                    {
                        dataLegendVisualData = legend.ExportVisualData();
                    }
                    this.Model.SeriesVisualDataManager.AddPointerTooltipWithDataLegend(svd, containerVisualData, containerCanvasX, containerCanvasY, dataLegendVisualData);
                }
            }
        }

        /// <summary>
        /// Relies on the container content being the XamDataLegend set by ContainerCreate.
        /// </summary>
        internal IDataLegend GetDataLegend(object container)
        {
            return (XamDataLegend)((PointerTooltip)container).Content;
        }

        /// <summary>
        /// Collapses each active container; the containers stay active in the pool.
        /// </summary>
        internal void HideTooltips(bool dismissContainers)
        {
            foreach (object container in this.ContainerPool.Active)
            {
                HideContainer(container);
            }
        }
        #endregion
    }
}
