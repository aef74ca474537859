/*
 * Places one combined tooltip for the category under the pointer, gathering content from category
 * and financial series and positioning it along an edge of the plot. PrepareFrame first resets the
 * frame to NaN, then takes series either from TargetAxis or, when that is unset, from each valid
 * non-angular category axis of a XamDataChart that shares the first such axis's orientation.
 * GetSeriesInfo turns those series into index-aligned lists of data contexts and tooltip objects,
 * plus an anchor midway between the series value positions. PrepareSeries has the view fill and
 * measure the container, then writes tooltip and pointer offsets into the frame. RenderFrame moves
 * or hides the container from those frame values.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides an annotation layer that displays tooltips for points that correspond to the specified category axis.
    /// </summary>
    [WidgetIgnoreDepends("CategorySeries")]
    [WidgetIgnoreDepends("CategoryAxisBase")]
    public class CategoryToolTipLayer : AnnotationLayer
    {
        #region Dependency properties

        /// <summary>
        /// Identifies the <see cref="TargetAxis"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TargetAxisProperty = DependencyProperty.Register("TargetAxis", typeof(Axis), typeof(CategoryToolTipLayer),
            new PropertyMetadata(
                null,
                (sender, e) =>
                {
                    ((CategoryToolTipLayer)sender).RaisePropertyChanged("TargetAxis", e.OldValue, e.NewValue);
                }));

        /// <summary>
        /// Identifies the <see cref="UseInterpolation"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register("UseInterpolation", typeof(bool), typeof(CategoryToolTipLayer),
            new PropertyMetadata(
                false,
                (sender, e) =>
                {
                    ((CategoryToolTipLayer)sender).RaisePropertyChanged("UseInterpolation", e.OldValue, e.NewValue);
                }));

        /// <summary>
        /// Identifies the <see cref="ToolTipStyle"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ToolTipStyleProperty =
            DependencyProperty.Register("ToolTipStyle", typeof(Style), typeof(CategoryToolTipLayer),
            new PropertyMetadata(null, (sender, e) => { (sender as CategoryToolTipLayer).RaisePropertyChanged("ToolTipStyle", e.OldValue, e.NewValue); }));
        
        /// <summary>
        /// Identifies the <see cref="PointerToolTipStyle"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PointerToolTipStyleProperty =
            DependencyProperty.Register("PointerToolTipStyle", typeof(Style), typeof(CategoryToolTipLayer),
            new PropertyMetadata(null, (sender, e) => { (sender as CategoryToolTipLayer).RaisePropertyChanged("PointerToolTipStyle", e.OldValue, e.NewValue); }));

        /// <summary>
        /// Identifies the <see cref="ToolTipPosition"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ToolTipPositionProperty =
            DependencyProperty.Register("ToolTipPosition", typeof(CategoryTooltipLayerPosition), typeof(CategoryToolTipLayer),
            new PropertyMetadata(CategoryTooltipLayerPosition.Auto, (sender, e) => { (sender as CategoryToolTipLayer).RaisePropertyChanged("ToolTipPosition", e.OldValue, e.NewValue); }));

        #endregion

        #region constants
        /// <summary>
        /// Names matched in PropertyUpdatedOverride; each must equal the name passed to
        /// RaisePropertyChanged in the matching registration callback, or a change to that property
        /// stops re-rendering the layer.
        /// </summary>
        internal const string TargetAxisPropertyName = "TargetAxis";
        internal const string UseInterpolationPropertyName = "UseInterpolation";
        internal const string ToolTipStylePropertyName = "ToolTipStyle";
        internal const string PointerToolTipStylePropertyName = "PointerToolTipStyle";
        internal const string ToolTipPositionPropertyName = "ToolTipPosition";
        #endregion

        #region Members
        /// <summary>
        /// Creates the blank instance used when the layer is cloned.
        /// </summary>
        protected override Series CreateCloneInstance()
        {
            return new CategoryToolTipLayer();
        }

		/// <summary>
		/// Gets a value indicating whether this instance is annotation hover layer.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is annotation hover layer; otherwise, <c>false</c>.
		/// </value>
		public override bool IsAnnotationHoverLayer
		{
			get { return true; }
		}
        #endregion

        #region Constructor
        public CategoryToolTipLayer()
        {
            // All three frames start with NaN coordinates, so RenderFrame keeps the tooltip hidden
            // until a frame is prepared with real positions.
            CategoryToolTipLayerFrame previous = new CategoryToolTipLayerFrame();
            CategoryToolTipLayerFrame current = new CategoryToolTipLayerFrame();
            CategoryToolTipLayerFrame transition = new CategoryToolTipLayerFrame();

            this.PreviousFrame = previous;
            this.CurrentFrame = current;
            this.TransitionFrame = transition;

            this.DefaultStyleKey = typeof(CategoryToolTipLayer);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// OnViewCreated casts the view created here back to CategoryToolTipLayerView, so an
        /// override must return that type.
        /// </summary>
        protected override SeriesView CreateView()
        {
            return new CategoryToolTipLayerView(this);
        }

        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            // Typed view used by frame preparation and rendering; it stays null until the view has
            // been created.
            this.CategoryToolTipView = (CategoryToolTipLayerView)view;
        }

        #endregion

        #region Public overrides

        /// <summary>
        /// Property indicating whether the default behavior of pointer tooltips will be disabled.
        /// </summary>
        public override bool IsDefaultTooltipBehaviorDisabled
        {
            get
            {
                // Always true, which turns off the chart's default pointer tooltip behavior for
                // this layer.
                return true;
            }
        }

        #endregion

        #region Public Properties

        [TSSuppressSynthesizedInitializer]
        protected CategoryToolTipLayerView CategoryToolTipView { get; set; }

        /// <summary>
        /// Gets or sets the tooltip target axis.
        /// </summary>
        [WFSuppressWidgetMember]
        [JSSuppressWidgetMember]
        [JsonAPITreatAsRef]
        public Axis TargetAxis
        {
            get
            {
                return (Axis)this.GetValue(TargetAxisProperty);
            }
            set
            {
                this.SetValue(TargetAxisProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets whether the tooltips' values will be interpolated in case the chart 
        /// is dependent on value axes which are set to a logarithmic scale.
        /// The default value is false.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool UseInterpolation
        {
            get
            {
                return (bool)this.GetValue(CategoryToolTipLayer.UseInterpolationProperty);
            }
            set
            {
                this.SetValue(CategoryToolTipLayer.UseInterpolationProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the style to be applied to standard tooltips that display the data point values for the specified axis category.
        /// </summary>
        [SuppressWidgetMember]
        public Style ToolTipStyle
        {
            get
            {
                return (Style)this.GetValue(CategoryToolTipLayer.ToolTipStyleProperty);
            }
            set
            {
                this.SetValue(CategoryToolTipLayer.ToolTipStyleProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the style to be applied to pointer tooltips that display the data point values for the specified axis category.
        /// </summary>
        [SuppressWidgetMember]
        public Style PointerToolTipStyle
        {
            get
            {
                return (Style)this.GetValue(CategoryToolTipLayer.PointerToolTipStyleProperty);
            }
            set
            {
                this.SetValue(CategoryToolTipLayer.PointerToolTipStyleProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the position of the tooltip relative to the chart.
        /// </summary>
        [SuppressWidgetMember]
        public CategoryTooltipLayerPosition ToolTipPosition
        {
            get
            {
                return (CategoryTooltipLayerPosition)this.GetValue(CategoryToolTipLayer.ToolTipPositionProperty);
            }
            set
            {
                this.SetValue(CategoryToolTipLayer.ToolTipPositionProperty, value);
            }
        }

		/// <summary>
		/// Called when [property updated override].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            // Each of this layer's own properties forces an animated re-render. A viewer change is
            // passed to the view instead of re-rendering.
            switch (propertyName)
            {
                case TargetAxisPropertyName:
                case UseInterpolationPropertyName:
                case ToolTipStylePropertyName:
                case PointerToolTipStylePropertyName:
                case ToolTipPositionPropertyName:
                    this.RenderSeries(true);
                    break;
                case SeriesViewerPropertyName:
                    this.CategoryToolTipView.OnSeriesViewerChanged();
                    break;
            }
        }
        #endregion

    	/// <summary>
    	/// Re-renders only when the rendered axis is the one set as TargetAxis and the content is
    	/// not already marked dirty. With TargetAxis null, no axis render takes this path.
    	/// </summary>
    	protected override void OnDependentAxisRender(Axis axis, bool animate)
        {
            if (this.TargetAxis == axis && !this.ContentInfo.IsDirty)
                this.RenderSeries(animate);
        }

        /// <summary>
        /// A render of any dependent series re-renders the layer, unless its content is already
        /// dirty.
        /// </summary>
        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
            if (!this.ContentInfo.IsDirty)
                this.RenderSeries(animate);
        }

        #region Frame related

        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);
            CategoryToolTipLayerFrame f = (CategoryToolTipLayerFrame)frame;

            bool useInterpolation = UseInterpolation;
            // Starting from NaN means every early return below leaves a frame that RenderFrame
            // treats as hidden.
            f.TooltipYCoord = double.NaN;
            f.TooltipXCoord = double.NaN;
            f.PointerPositionXCoord = double.NaN;
            f.PointerPositionYCoord = double.NaN;
            f.TooltipXCoord = double.NaN;
            f.TooltipYCoord = double.NaN;


            // HideToolTips sets both coordinates to NaN, so this branch hides the container on the
            // first prepare after tooltips are dismissed.
            if (double.IsNaN(this.CurrentPosition.X) && double.IsNaN(this.CurrentPosition.Y))
            {
                this.CategoryToolTipView.HideContainer(this.CategoryToolTipView.GetContainer());
                return;
            }

            if (this.TargetAxis != null)
            {
               
                Axis axis = this.TargetAxis;

                if (axis == null)
                {
                    return;
                }

                // Non-category and angular axes produce no tooltip; the frame keeps its NaN
                // values.
                if (!axis.IsCategory || axis.IsAngular)
                {
                    return;
                }

                if (!axis.IsValid())
                {
                    return;
                }

                CategoryAxisBase catAxis = (CategoryAxisBase)axis;
                // Only the series attached to the target axis are considered.
                CategoryTooltipSeriesInfo seriesInfo = GetSeriesInfo(catAxis.Series, useInterpolation);

                PrepareSeries(seriesInfo, f, useInterpolation);
            }
            else
            {
                // Without a target axis, only a XamDataChart supplies axes to scan. For any other
                // viewer nothing is prepared, and the NaN frame keeps the tooltip hidden.
                if (this.SeriesViewer is XamDataChart)
                {
                    XamDataChart chart = (XamDataChart)this.SeriesViewer;

                    bool firstUse = true;
                    bool chartUsesVertical = false;
                    List<Series> seriesOnChart = new List<Series>();
                    // The first valid category axis fixes the orientation, and later axes of the
                    // other orientation are skipped. For example, a chart listing a horizontal
                    // category axis and then a vertical one uses only the horizontal axis's
                    // series.
                    foreach (Axis axis in chart.Axes)
                    {
                        if (axis.IsCategory && !axis.IsAngular && axis.IsValid())
                        {
                            //check if it has same orientations
                            if (firstUse)
                            {
                                firstUse = false;
                                chartUsesVertical = axis.IsVertical;
                            }
                            else if (axis.IsVertical != chartUsesVertical)
                            {
                                continue;
                            }

                            //add series
                            foreach (Series series in axis.Series)
                            {
                                seriesOnChart.Add(series);
                            }
                        }
                    }

                    CategoryTooltipSeriesInfo seriesInfo = GetSeriesInfo(seriesOnChart, useInterpolation);

                    PrepareSeries(seriesInfo, f, useInterpolation);
                }
            }
        }

        /// <summary>
        /// For each qualifying series, collects the tooltip object and a data context for the item
        /// under CurrentPosition, and tracks the lowest and highest value positions along the
        /// category direction (Y for vertical series, X otherwise). A series qualifies when it is
        /// financial or category, is not stacked, has a valid category axis, and
        /// GetCategoryPosition reports a position for it. The two returned lists are index-aligned
        /// and hold only series whose ToolTip is non-null.
        /// </summary>
        private CategoryTooltipSeriesInfo GetSeriesInfo(IList<Series> series, bool useInterpolation)
        {
            // The bounds start inverted, so the first non-NaN position sets both of them.
            double min = double.MaxValue;
            double max = double.MinValue;

            List<DataContext> tooltipContexts = new List<DataContext>();
            List<object> tooltipObjects = new List<object>();

            bool isVertical = false;
            bool adoptSeriesOrientation = true;

            for (int i = 0; i < series.Count; i++)
            {
                Series s = series[i];
                if (s.IsFinancial || s.IsCategory)
                {
                    if (!s.IsStacked)
                    {
                        if (((IHasCategoryAxis)s).CategoryAxis.IsValid())
                        {
                            // isVertical takes the orientation of each qualifying series in turn;
                            // the value left after the loop decides the anchor layout below.
                            if (adoptSeriesOrientation)
                            {
                                isVertical = s.IsVertical;
                            }
                            else if (isVertical != s.IsVertical)
                            {
                                continue;
                            }

                            Tuple<bool, Point> tuple = GetCategoryPosition(s);

                            if (tuple.Item1)
                            {
                                // Value position for the category point, interpolated when
                                // useInterpolation is set. A NaN coordinate is left out of the
                                // min/max range, but the series still contributes a tooltip entry.
                                Point pt = s.GetSeriesValuePosition(tuple.Item2, useInterpolation, false);

                                if (isVertical)
                                {
                                    if (!double.IsNaN(pt.Y))
                                    {
                                        min = Math.Min(min, pt.Y);
                                        max = Math.Max(max, pt.Y);
                                    }
                                }
                                else if (!double.IsNaN(pt.X))
                                {
                                    min = Math.Min(min, pt.X);
                                    max = Math.Max(max, pt.X);
                                }

                                object o = GetTooltipObject(s);
                                if (o != null)
                                {
                                    DataContext tooltipContext = null;

                                    // The item is looked up from the pointer position. When the
                                    // item is null, or the series has not selected its default
                                    // tooltip, a bare DataContext carrying the item (possibly
                                    // null) and the series replaces the series' own context.
                                    object item = s.GetItem(CurrentPosition);
                                    if (s.IsDefaultToolTipSelected && item != null)
                                    {
                                        tooltipContext = s.GetTooltipContext(item);
                                    }
                                    else
                                    {
                                        tooltipContext = new DataContext();
                                        tooltipContext.Item = item;
                                        tooltipContext.Series = s;
                                    }

                                    tooltipContexts.Add(tooltipContext);
                                    tooltipObjects.Add(o);
                                }
                            }
                        }
                    }
                }
            }

            // The anchor sits midway between the extreme values, on the plot edge chosen by
            // ToolTipPosition. For horizontal series with values at X 100 and 140, x is 120 and y
            // is Viewport.Top, or Viewport.Bottom for the Start positions. If no value was found,
            // MaxValue plus MinValue is 0, so the midpoint is 0.
            double x = 0;
            double y = 0;

            if (isVertical)
            {
                y = (min + max) / 2;
                x = Viewport.Right;

                if (ToolTipPosition == CategoryTooltipLayerPosition.InsideStart
                    || ToolTipPosition == CategoryTooltipLayerPosition.OutsideStart)
                {
                    x = Viewport.Left;
                }

                // A midpoint outside 0 to Viewport.Bottom becomes NaN, marking no valid anchor
                // position.
                if (y < 0 || y > Viewport.Bottom)
                {
                    y = double.NaN;
                }
            }
            else
            {
                x = (min + max) / 2;
                y = Viewport.Top;

                if (ToolTipPosition == CategoryTooltipLayerPosition.InsideStart
                    || ToolTipPosition == CategoryTooltipLayerPosition.OutsideStart)
                {
                    y = Viewport.Bottom;
                }

                if (x < 0 || x > Viewport.Right)
                {
                    x = double.NaN;
                }
            }

            return new CategoryTooltipSeriesInfo()
            {
                Position = new Point(x, y),
                DataContexts = tooltipContexts,
                TooltipObjects = tooltipObjects
            };
        }

        /// <summary>
        /// Clearing CurrentPosition to NaN makes the next PrepareFrame hide the container at its
        /// first check; the view's tooltip is also hidden right away.
        /// </summary>
        public override void HideToolTips()
        {
            this.CurrentPosition = new Point(double.NaN, double.NaN);
            View.HideTooltip();
        }

        /// <summary>
        /// Fills the shared container with one entry per series, measures it, and writes the
        /// tooltip origin, pointer offset and size into the frame. The anchor is first converted
        /// with RelativeToAbsolute, so all later placement is measured against GetValidAreaSize.
        /// The orientation used for placement is that of the last series in the list.
        /// </summary>
        private void PrepareSeries(CategoryTooltipSeriesInfo seriesInfo, CategoryToolTipLayerFrame f, bool useInterpolation)
        {
            Point pos = seriesInfo.Position;
            List<DataContext> tooltipContexts = seriesInfo.DataContexts;
            List<object> tooltipObjects = seriesInfo.TooltipObjects;

            pos = this.CategoryToolTipView.RelativeToAbsolute(pos);

            int counter = 0;
            Rect portW = this.View.Viewport;

            object container = this.CategoryToolTipView.GetContainer();
            // Content is cleared before the loop below adds an entry for each series again.
            this.CategoryToolTipView.ClearTooltipContent();

            bool isVertical = false;

            // With no tooltip objects, the tooltip is hidden and the frame is left at NaN.
            if (tooltipContexts.Count == 0)
            {
                View.HideTooltip();
                return;
            }

            bool oneValid = false;
            for (int i = 0; i < tooltipContexts.Count; i++)
            {
                Series series = (Series)tooltipContexts[i].Series;

                isVertical = series.IsVertical;

                DataContext ctx = tooltipContexts[i];
                object content = tooltipObjects[i];

                if (this.CategoryToolTipView.ConfigureTooltip(series, content, ctx))
                {
                    oneValid = true;
                }

                counter++;
            }

            // The container is measured only if at least one series was configured; otherwise it
            // is hidden.
            if (!oneValid)
            {
                this.CategoryToolTipView.HideContainer(container);
                return;
            }

            Size size = this.CategoryToolTipView.GetTooltipSize(container);

            double pointerHeight = 0;
            double pointerWidth = 0;

            double xCoord = 0;
            double yCoord = 0;

            // used for adjusting the tooltip in cases when it hits the left borders of the chart
            bool willInverse = false;
            // willInverse marks the Start positions, which use the left edge for vertical series
            // and the bottom edge otherwise. willInverseForced is set by the Inside positions, or
            // by the checks below when the default side would not fit, and it flips the tooltip to
            // the other side of the anchor.
            bool willInverseForced = false;

            CategoryTooltipLayerPosition toolTipLayerPosition = this.ToolTipPosition;
            if (toolTipLayerPosition == CategoryTooltipLayerPosition.InsideStart || toolTipLayerPosition == CategoryTooltipLayerPosition.InsideEnd)
            {
                willInverseForced = true;
            }

            if (toolTipLayerPosition == CategoryTooltipLayerPosition.InsideStart || toolTipLayerPosition == CategoryTooltipLayerPosition.OutsideStart)
            {
                willInverse = true;
            }

            Size chartDimensions = this.CategoryToolTipView.GetValidAreaSize();
            // Example with ToPixelUnits(10) at 10 pixels: a 120-wide tooltip for vertical series,
            // anchored at X 900 in a 1000-wide area with Auto, gives 900 + 130 > 1000, so the
            // tooltip is flipped.
            if (isVertical)
            {
                if (!willInverse && !willInverseForced && (pos.X + (size.Width + Infragistics.DeviceUtils.ToPixelUnits(10))) > chartDimensions.Width)
                {
                    willInverseForced = true;
                }

                if (willInverse && !willInverseForced && (pos.X - (size.Width + Infragistics.DeviceUtils.ToPixelUnits(10))) < 0)
                {
                    willInverseForced = true;
                }
            }
            else
            {
                if (!willInverse && !willInverseForced && (pos.Y - (size.Height + 10)) < 0)
                {
                    willInverseForced = true;
                }

                if (willInverse && !willInverseForced && (pos.Y + (size.Height + 10)) > chartDimensions.Height)
                {
                    willInverseForced = true;
                }
            }

            // sOffset is how far the tooltip origin is moved back from the anchor, along X for
            // vertical series and along Y otherwise. For horizontal series in Auto, a 40-high
            // tooltip with topOffset 10 gives sOffset 50, which places the tooltip above the
            // anchor. When flipping is forced, sOffset is 0 and the tooltip hangs below the
            // anchor.
            double topOffset = Infragistics.DeviceUtils.ToPixelUnits(10);
            double sOffset = Infragistics.DeviceUtils.ToPixelUnits(5);
            // Horizontal Start positions use sOffset 5, or 5 + height + topOffset when forced. So
            // InsideStart lifts a 40-high tooltip 55 above the bottom edge, with units at one
            // pixel.
            if (willInverse)
            {
                if (isVertical)
                {
                    sOffset = size.Width + topOffset;
                    if (willInverseForced)
                        sOffset = 0;
                }
                else
                {
                    sOffset = Infragistics.DeviceUtils.ToPixelUnits(5);
                    if (willInverseForced)
                        sOffset += size.Height + topOffset;
                }
            }
            else
            {
                if (!isVertical)
                    sOffset = size.Height + topOffset;
                if (willInverseForced)
                {
                    if (isVertical)
                        sOffset += size.Width + topOffset;
                    else
                        sOffset = 0;
                }
            }

            // Pointer offsets are measured from the tooltip's own origin. For vertical series the
            // pointer is centred on the box height, at a negative X left of the box, or for Start
            // positions beyond the box's right side. For horizontal series it is centred on the
            // width, below the box, or above it at a negative Y for Start positions.
            if (isVertical)
            {
                pointerWidth = 0 - (topOffset + (Infragistics.DeviceUtils.ToPixelUnits(5)));
                if (willInverse)
                {
                    pointerWidth = pointerWidth * -1 + size.Width;
                }

                pointerHeight = size.Height / 2;

                yCoord = pos.Y - size.Height / 2;
                xCoord = pos.X - sOffset;
            }
            else
            {
                pointerHeight = size.Height + Infragistics.DeviceUtils.ToPixelUnits(10) + Infragistics.DeviceUtils.ToPixelUnits(5);
                if (willInverse)
                {
                    pointerHeight = 0 - (topOffset + (Infragistics.DeviceUtils.ToPixelUnits(5)));
                }

                pointerWidth = size.Width / 2;

                // Example for horizontal series in Auto, at one unit per pixel: anchor (200, 100)
                // and a tooltip of 80x40 give xCoord 160, yCoord 50 and a pointer offset of (40,
                // 55).
                xCoord = pos.X - size.Width / 2;
                yCoord = pos.Y - sOffset;
            }

            // Clamping along the category direction moves the box back inside the area and changes
            // the pointer offset by the same amount, so the pointer still lands on the anchor. For
            // example, anchor X 20 with an 80-wide box gives xCoord -20, which is clamped to 0,
            // and pointerWidth becomes 40 - 20 = 20.
            if (isVertical)
            {
                if (yCoord < 0)
                {
                    pointerHeight -= (0 - yCoord);
                    yCoord = 0;
                }

                if (yCoord + size.Height > chartDimensions.Height)
                {
                    pointerHeight += yCoord + size.Height - chartDimensions.Height;
                    yCoord = chartDimensions.Height - size.Height;
                }
            }
            else
            {
                if (xCoord < 0)
                {
                    pointerWidth -= (0 - xCoord);
                    xCoord = 0;
                }

                if (xCoord + size.Width > chartDimensions.Width)
                {
                    pointerWidth += xCoord + size.Width - chartDimensions.Width;
                    xCoord = chartDimensions.Width - size.Width;
                }
            }

            // Stored in the frame, where Interpolate animates the values and RenderFrame reads the
            // coordinates and pointer offsets.
            f.TooltipXCoord = xCoord;
            f.TooltipYCoord = yCoord;
            f.PointerPositionXCoord = pointerWidth;
            f.PointerPositionYCoord = pointerHeight;
            f.TooltipWidth = size.Width;
            f.TooltipHeight = size.Height;
        }

        /// <summary>
        /// A series with a null ToolTip yields null here and is left out of the tooltip.
        /// </summary>
        private object GetTooltipObject(Series series)
        {
            return series.ToolTip;
        }

        /// <summary>
        /// Reads the frame, which may be interpolated. A NaN in any coordinate or pointer offset
        /// hides the container; this covers every early return in PrepareFrame, because that method
        /// starts from NaN.
        /// </summary>
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);
            CategoryToolTipLayerFrame f = (CategoryToolTipLayerFrame)frame;

            double left = view.Viewport.Left;
            double right = view.Viewport.Right;
            double top = view.Viewport.Top;
            double bottom = view.Viewport.Bottom;

            object container = this.CategoryToolTipView.GetContainer();

            if (double.IsNaN(f.TooltipXCoord) || double.IsNaN(f.TooltipYCoord) || double.IsNaN(f.PointerPositionXCoord) || double.IsNaN(f.PointerPositionYCoord))
            {
                this.CategoryToolTipView.HideContainer(container);
                return;
            }

            double xCoord = f.TooltipXCoord;
            double yCoord = f.TooltipYCoord;
            double pointerWidth = f.PointerPositionXCoord;
            double pointerHeight = f.PointerPositionYCoord;

            if (container != null)
            {
                this.CategoryToolTipView.MoveTooltip(container, xCoord, yCoord, pointerWidth, pointerHeight);
            }
        }

        /// <summary>
        /// Always true, requesting PrepareFrame for each render so that the frame follows
        /// CurrentPosition.
        /// </summary>
        protected override bool RequiresPrepare()
        {
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Result of GetSeriesInfo. Position is the anchor in viewport coordinates and may hold NaN
    /// parts; DataContexts and TooltipObjects are index-aligned, one entry per contributing series.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal class CategoryTooltipSeriesInfo
    {
        public Point Position { get; set; }
        public List<DataContext> DataContexts { get; set; }
        public List<object> TooltipObjects { get; set; }
    }
}
