#region Using directives

using System;
using System.Windows;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using System.Windows.Controls;

#endregion // Using directives




namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This class shows a tooltip that shows the data item related to a specific series.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// The tooltip layer looks for a specified Series object through the TargetSeries or TargetSeriesName, or otherwise uses
	/// every Series that matches all criteria:
	/// 0 - named series if specified (for stacked fragments, the resolved fragment name)
	/// 1 - series can show in the category
	/// Each tooltip is shown for each series that matches the criteria, and those tooltips are kept
	/// anti-collided in the view.
	/// </para>
	/// <para class="body">
	/// The tooltip that is shown is taken from the current Series's ToolTip property.
	/// </para>
	/// </remarks>
	/// <seealso cref="Infragistics.Controls.Charts.Series.ToolTip"/>
	/// <seealso cref="Infragistics.Controls.Charts.Series.IsDefaultToolTipSelected"/>
	public class ItemToolTipLayer : AnnotationLayer
	{
        #region Constructors


        // ---------------------------------------------------------------------
        /// <summary>
        /// Creates a copy of the same Series type.
        /// </summary>
        /// <returns>A new ItemToolTipLayer.</returns>
        protected override Series CreateCloneInstance()
        {
            return new ItemToolTipLayer();
        }


        public override bool IsAnnotationHoverLayer
        {
            get { return true; }
        }

        #endregion

        #region Initialization

        // ---------------------------------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemToolTipLayer"/> class.
        /// </summary>
        public ItemToolTipLayer()
		{
			var a = new ItemTooltipLayerFrame();
			var b = new ItemTooltipLayerFrame();
			var c = new ItemTooltipLayerFrame();

			this.PreviousFrame = a;
			this.CurrentFrame = b;
			this.TransitionFrame = c;
			this.DefaultStyleKey = typeof(ItemToolTipLayer);
		}

		// ---------------------------------------------------------------------
		/// <summary>
		/// Creates the <see cref="SeriesView"/> that represents this <see cref="Series"/> in the <see cref="XamDataChart"/>.
		/// </summary>
		/// <returns>
		/// The <see cref="SeriesView"/> that represents this <see cref="Series"/>.
		/// </returns>
		protected override SeriesView CreateView()
		{
			return new ItemToolTipLayerView(this);
		}

		/// <summary>
		/// Called when the concrete implementation of the view is created.
		/// </summary>
		/// <param name="view">View created for the element.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);

			this.ItemTooltipView = (ItemToolTipLayerView)view;
		}

		#endregion // Initialization

		#region Internal Properties

		internal const string TargetSeriesNamePropertyName = "TargetSeriesName";
		internal const string TargetSeriesPropertyName = "TargetSeries";
		internal const string UseInterpolationPropertyName = "UseInterpolation";
		internal const string SkipUnknownValuesPropertyName = "SkipUnknownValues";
		internal const string ToolTipStylePropertyName = "ToolTipStyle";
		internal const string PointerToolTipStylePropertyName = "PointerToolTipStyle";

		#endregion // Internal Properties

		#region Protected Members
        [TSSuppressSynthesizedInitializer]
		protected ItemToolTipLayerView ItemTooltipView { get; set; }
		#endregion // Protected Members

		#region Base class Overrides

		#region DefaultTooltip

		// ---------------------------------------------------------------------
		/// <summary>
		/// Gets whether the chart should prevent using the default tooltip when <see cref="Series.IsDefaultToolTipSelected"/> is <c>true</c>.
		/// </summary>
		public override bool IsDefaultTooltipBehaviorDisabled
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating which series to show the data item for.
		/// </summary>
		/// <remarks>
		/// If no value is specified then any valid series will be considered for display.
		/// </remarks>
		public string TargetSeriesName
		{
			get
			{
				return (string)this.GetValue(TargetSeriesNameProperty);
			}
			set
			{
				this.SetValue(TargetSeriesNameProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the series which is the TargetSeries for this instance.
		/// </summary>
		[JSSuppressWidgetMemberAttribute]
		[WFSuppressWidgetMemberAttribute]
        [JsonAPITreatAsRef]
		public Series TargetSeries
		{
			get
			{
				return (Series)this.GetValue(TargetSeriesProperty);
			}
			set
			{
				this.SetValue(TargetSeriesProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets whether the tooltip layer should show interpolated tooltips, or tooltips for items that actually exist in the series datasource.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public bool UseInterpolation
		{
			get
			{
				return (bool)this.GetValue(UseInterpolationProperty);
			}
			set
			{
				this.SetValue(UseInterpolationProperty, value);
			}
		}

		// ---------------------------------------------------------------------
		/// <summary>
		/// Gets or sets whether unknown values should be skipped when looking up the series value for the tooltip.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		public bool SkipUnknownValues
		{
			get
			{
				return (bool)this.GetValue(SkipUnknownValuesProperty);
			}
			set
			{
				this.SetValue(SkipUnknownValuesProperty, value);
			}
		}

		[SuppressWidgetMember]
		public Style ToolTipStyle
		{
			get
			{
				return (Style)this.GetValue(ToolTipStyleProperty);
			}
			set
			{
				this.SetValue(ToolTipStyleProperty, value);
			}
		}

		[SuppressWidgetMember]
		public Style PointerToolTipStyle
		{
			get
			{
				return (Style)this.GetValue(PointerToolTipStyleProperty);
			}
			set
			{
				this.SetValue(PointerToolTipStyleProperty, value);
			}
		}

		#region Backing Members

		/// <summary>
		/// Identifies the TargetSeriesName dependency property.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesNameProperty = DependencyProperty.Register(TargetSeriesNamePropertyName, typeof(string), typeof(ItemToolTipLayer), new PropertyMetadata(null, (sender, e) =>
		{
			((ItemToolTipLayer)sender).RaisePropertyChanged(TargetSeriesNamePropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Identifies the TargetSeries dependency property.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesProperty = DependencyProperty.Register(TargetSeriesPropertyName, typeof(Series), typeof(ItemToolTipLayer), new PropertyMetadata(null, (sender, e) =>
		{
			((ItemToolTipLayer)sender).RaisePropertyChanged(TargetSeriesPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Gets or sets whether to use real values or interpolated values in the tooltip layer.
		/// </summary>
		public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register(UseInterpolationPropertyName, typeof(bool), typeof(ItemToolTipLayer), new PropertyMetadata(false, (sender, e) =>
		{
			((ItemToolTipLayer)sender).RaisePropertyChanged(UseInterpolationPropertyName, e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Identifies the SkipUnknownValues dependency property.
		/// </summary>
		public static readonly DependencyProperty SkipUnknownValuesProperty = DependencyProperty.Register(SkipUnknownValuesPropertyName, typeof(bool), typeof(ItemToolTipLayer), new PropertyMetadata(true, (sender, e) =>
		{
			((ItemToolTipLayer)sender).RaisePropertyChanged(SkipUnknownValuesPropertyName, e.OldValue, e.NewValue);
		}));

		public static readonly DependencyProperty ToolTipStyleProperty = DependencyProperty.Register(ToolTipStylePropertyName, typeof(Style), typeof(ItemToolTipLayer), new PropertyMetadata(null, (sender, e) =>
		{
			(sender as ItemToolTipLayer).RaisePropertyChanged(ToolTipStylePropertyName, e.OldValue, e.NewValue);
		}));

		public static readonly DependencyProperty PointerToolTipStyleProperty = DependencyProperty.Register(PointerToolTipStylePropertyName, typeof(Style), typeof(ItemToolTipLayer), new PropertyMetadata(null, (sender, e) =>
		{
			(sender as ItemToolTipLayer).RaisePropertyChanged(PointerToolTipStylePropertyName, e.OldValue, e.NewValue);
		}));

		#endregion // Backing Members
		#endregion // DefaultTooltip

		#region Notifications

		/// <summary>
		/// This method is raised when a property is changed. This
		/// method will be raised after changes caused by the default.
		/// </summary>
		/// <param name="sender">The object sending the notification.</param>
		/// <param name="propertyName">The name of the property being updated.</param>
		/// <param name="oldValue">The previous value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		/// <remarks>
		/// It is not recommended to perform expensive operations
		/// within this method.
		/// </remarks>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);            
			switch (propertyName)
			{
				case TargetSeriesNamePropertyName:
				case TargetSeriesPropertyName:
					this.RenderSeries(true);
					break;
				case SkipUnknownValuesPropertyName:
				case UseInterpolationPropertyName:
					this.RenderSeries(true);
					break;
				case ToolTipStylePropertyName:
				case PointerToolTipStylePropertyName:
					this.RenderSeries(true);
					break;
                case SeriesViewerPropertyName:
                    ItemTooltipView.OnSeriesViewerChanged();
                    break;
			}
		}

        /// <summary>
        /// Called when a dependent <see cref="Series"/> has been rendered.
        /// </summary>
        /// <param name="series">Event sender.</param>
        /// <param name="animate">
        /// <c>True</c> if the <see cref="Series"/> will animate as a result of rendering: otherwise, 
        /// <c>False</c>.
        /// </param>
        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
			if (this.TargetSeries == null || this.TargetSeries == series)
			{
				if (!this.ContentInfo.IsDirty)
				{
                    RenderSeries(animate);
				}
			}
		}

        // ---------------------------------------------------------------------
        /// <summary>
        /// Determines if the given series is valid for inclusion in the layout.
        /// </summary>
        /// <param name="series">The series to evaluate.</param>
        /// <returns>True if the series is valid.</returns>
        protected override bool IsSeriesValid(Series series)
        {
            bool baseValid = base.IsSeriesValid(series);
            if (!baseValid)
                return false;

            // if we have a series-targetting property, it must point at this Series.
            if (this.TargetSeriesName != null)
            {

                if (series.IsFragment)  // For DC2 StackSeries
                {
                    string fragmentName = series.ResolveFragmentName();
                    if (!this.TargetSeriesName.Equals(fragmentName))
                        return false;
                }
                else if (!this.TargetSeriesName.Equals(series.Name)) // For DC1 VisualData
                    return false;
                    
            }
            
            // make sure that this series has categories which are being shown in the current viewport
            Tuple<bool /* valid */, Point /* position */> categoryPosition = this.GetCategoryPosition(series);
            if (!categoryPosition.Item1)
                return false;

            return true;
        }

        // ---------------------------------------------------------------------
        /// <summary>
        /// Handles preparation for the DrawFrame phase.
        /// </summary>
        /// <param name="frame">The frame being rendered.</param>
        /// <param name="view">The current series view being rendered.</param>
        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);

            var f = (ItemTooltipLayerFrame)frame;
			var lbl = this.ItemTooltipView.ContainerPool;

            // passing the layer properties to local vars
            var useInterpolation = this.UseInterpolation;
            var skipUnknowns = this.SkipUnknownValues;

            // clear previous frame
            f.TooltipYCoords.Clear();
            f.TooltipContainers.Clear();
            f.TooltipXCoords.Clear();
            f.ActualTooltipYCoords.Clear();
            f.ActualTooltipXCoords.Clear();
            f.TooltipObjects.Clear();
            f.TooltipDataContexts.Clear();
            f.TooltipWidths.Clear();
            f.TooltipHeights.Clear();
            f.LeaderBrushes.Clear();

            // if there is no crosshair position, do not show the series labels,
            // and do not display any series items
            if (double.IsNaN(CurrentPosition.X) && double.IsNaN(CurrentPosition.Y))
            {
                lbl.Count = 0;
                return;
            }

            // this will track the number of labels we actually create so we can set
            // the result length at the end
            int count = 0;

            if (IsSeriesValid(TargetSeries))
            {
                this.PrepareSeries(this.TargetSeries, f, useInterpolation, skipUnknowns, 0);
                count++;
            }
            else
            {
                foreach (var item in this.SeriesViewer.Series)
                {
                    if (IsSeriesValid(item))
                    {
                        this.PrepareSeries(item, f, useInterpolation, skipUnknowns, count);
                        count++;
                    }

                    if (item.IsStacked)
                    {
                        item.ForSubVisualSeries(s =>
                        {
                            if (IsSeriesValid(s))
                            {
                                this.PrepareSeries(s, f, useInterpolation, skipUnknowns, count);
                                count++;
                            }

                            if (s.HasLayers)
                            {
                                s.ForLayers(s2 =>
                                {
                                    if (IsSeriesValid(s2))
                                    {
                                        this.PrepareSeries(s2, f, useInterpolation, skipUnknowns, count);
                                        count++;
                                    }
                                    return true;
                                });
                            }

                            return true;
                        });
                    }

                    if (item.HasLayers)
                    {
                        item.ForLayers(s =>
                        {
                            if (IsSeriesValid(s))
                            {
                                this.PrepareSeries(s, f, useInterpolation, skipUnknowns, count);
                                count++;
                            }

                            return true;
                        });
                    }
                }

                this.AntiCollide(f);
            }

            lbl.Count = count;
        }

        private void AntiCollide(ItemTooltipLayerFrame f)
        {
            var unsortedItems = new List<ItemTooltipCollisionInfo>();
            for (var i = 0; i < f.ActualTooltipXCoords.Count; i++)
            {
                var info = new ItemTooltipCollisionInfo();
                info.Index = i;
                info.Position = new Point(f.ActualTooltipXCoords[i], f.ActualTooltipYCoords[i]);
                info.Width = f.TooltipWidths[i];
                info.Height = f.TooltipHeights[i];
                info.Order = f.TooltipYCoords[i];

                if (!double.IsNaN(info.Position.X)
                    && !double.IsNaN(info.Position.Y))
                {
                    unsortedItems.Add(info);
                }
            }

            unsortedItems.Sort((i1, i2) => 
            {
                if (i1.Position.Y < i2.Position.Y)
                    return -1;
                else if (i1.Position.Y > i2.Position.Y)
                    return 1;
                else
                {
                    if (i1.Order < i2.Order)
                        return -1;
                    else if (i1.Order > i2.Order)
                        return 1;

                    return 0;
                }
            });

            // If collisions exist, we attempt to anti-collide them.
            if (CollisionsExist(unsortedItems))
            {
                // Anti-Collide from top down.
                for (var i = 0; i < unsortedItems.Count - 1; i++)
                {
                    var item = unsortedItems[i];
                    var nextItem = unsortedItems[i + 1];

                    var itemRect = new Rect(item.Position.X, item.Position.Y, item.Width, item.Height);
                    var nextItemRect = new Rect(nextItem.Position.X, nextItem.Position.Y, nextItem.Width, nextItem.Height);

                    // Move the next item's position to the bottom edge of the previous item.
                    if (itemRect.IntersectsWith(nextItemRect) || itemRect.Top > nextItemRect.Bottom)
                        nextItem.Position = new Point(nextItem.Position.X, itemRect.Bottom + 1);
                }

                // Check to see if the bottom of the last tooltip is going to outside the chart's y-axis
                // If so, then reposition it
                if (unsortedItems[unsortedItems.Count - 1].Position.Y + unsortedItems[unsortedItems.Count - 1].Height > this.View.Viewport.Height)
                {
                    unsortedItems[unsortedItems.Count - 1].Position = new Point(
                        unsortedItems[unsortedItems.Count - 1].Position.X,
                        unsortedItems[unsortedItems.Count - 1].Position.Y - (unsortedItems[unsortedItems.Count - 1].Position.Y + unsortedItems[unsortedItems.Count - 1].Height - this.View.Viewport.Height));
                }

                // Collide from bottom up.
                for (var i = unsortedItems.Count - 1; i >= 1; i--)
                {
                    var item = unsortedItems[i];
                    var previousItem = unsortedItems[i - 1];

                    var itemRect = new Rect(item.Position.X, item.Position.Y, item.Width, item.Height);
                    var previousItemRect = new Rect(previousItem.Position.X, previousItem.Position.Y, previousItem.Width, previousItem.Height);

                    if (itemRect.IntersectsWith(previousItemRect) || itemRect.Top < previousItemRect.Bottom)
                        previousItem.Position = new Point(previousItem.Position.X, itemRect.Top - (previousItemRect.Height + 1));
                }

                // Put the tooltips back in the real order and position they belong.
                for (var i = 0; i < unsortedItems.Count; i++)
                {
                    var index = unsortedItems[i].Index;
                    var info = unsortedItems[i];
                    f.ActualTooltipXCoords[index] = info.Position.X;
                    f.ActualTooltipYCoords[index] = info.Position.Y;
                }
            }
        }

        private bool CollisionsExist(List<ItemTooltipCollisionInfo> items)
        {
            if (items.Count <= 1)
                return false;

            var viewport = this.View.Viewport;

            for (var i = 0; i < items.Count - 1; i++)
            {
                var item = items[i];
                var nextItem = items[i + 1];

                var itemRect = new Rect(item.Position.X, item.Position.Y, item.Width, item.Height);
                var nextItemRect = new Rect(nextItem.Position.X, nextItem.Position.Y, nextItem.Width, nextItem.Height);

                if (itemRect.IntersectsWith(nextItemRect))
                    return true;
            }

            return false;
        }

        private void PrepareSeries(Series series, ItemTooltipLayerFrame f, bool useInterpolation, bool skipUnknowns, int i)
		{
			// In case this is a series we want to ignore.

            Tuple<bool /* valid */, Point /* position */> categoryPosition = this.GetCategoryPosition(series);
			if (!categoryPosition.Item1)
				return;

			// get the data value position
			var seriesXY = series.GetSeriesValuePosition(categoryPosition.Item2, useInterpolation, skipUnknowns);

            var labels = this.ItemTooltipView.ContainerPool;

			var obj = this.GetTooltipObject(series);

			var currPosition = this.CurrentPosition;
			if (!useInterpolation)
			{
				currPosition = this.ToWorldPosition(seriesXY);
			}

			var queryItem = series.GetItem(currPosition);
			var container = labels[i];
			var viewport = this.View.Viewport;

			DataContext dataContext = null;
			if (series.IsDefaultToolTipSelected && queryItem != null)
			{
				dataContext = series.GetTooltipContext((object)queryItem);
			}
			else
			{
				dataContext = new DataContext();
				dataContext.Item = queryItem;
				dataContext.Series = series;
			}

			if (!this.ItemTooltipView.ConfigureTooltip(series, container, obj, dataContext))
				return;

			var itemSize = this.ItemTooltipView.GetTooltipSize(container, obj, dataContext);

			f.TooltipContainers.Add(container);
			f.TooltipDataContexts.Add(dataContext);
			f.TooltipObjects.Add(obj);

			var origX = seriesXY.X;
			var dataItemXReal = seriesXY.X;

			var xc = dataItemXReal;
			xc = System.Math.Max(xc, viewport.Left);
			xc = System.Math.Min(xc, viewport.Right);


			f.TooltipXCoords.Add(xc);

			var dataItemYReal = seriesXY.Y;

			var yc = dataItemYReal;
			yc = System.Math.Max(yc, viewport.Top);
			yc = System.Math.Min(yc, viewport.Bottom);

			f.TooltipYCoords.Add(yc);

			var padding = DeviceUtils.ToPixelUnits(10);
			var xc2 = seriesXY.X + padding;
			if (xc2 + itemSize.Width > viewport.Right)
				xc2 = origX - itemSize.Width - padding;

			if (xc2 < viewport.Left)
			{
				xc2 = viewport.Left;
			}
			f.ActualTooltipXCoords.Add(xc2);

			double yc2 = seriesXY.Y - itemSize.Height - padding;
			if (yc2 + itemSize.Height > viewport.Bottom)
				yc2 = viewport.Bottom - itemSize.Height - padding;

			if (yc2 < viewport.Top)
			{
				yc2 = viewport.Top;
			}

			f.ActualTooltipYCoords.Add(yc2);

			f.TooltipWidths.Add(itemSize.Width);
			f.TooltipHeights.Add(itemSize.Height);

			var leaderBrush = this.ActualBrush;
			if (leaderBrush == null)
				leaderBrush = this.Brush;
			if (leaderBrush == null)
				leaderBrush = series.ActualBrush;
			f.LeaderBrushes.Add(leaderBrush);
		}

		private object GetTooltipObject(Series series)
		{
			object ret = series.ToolTip;
			return ret;
		}

		// ---------------------------------------------------------------------
		/// <summary>
		/// Hides all loaded tooltips.
		/// </summary>
		public override void HideToolTips()
		{
			this.CurrentPosition = new Point(double.NaN, double.NaN);
			this.RenderSeries(false);
			this.ItemTooltipView.HideTooltips(false);
		}

        public override void HideToolTipsImmediate()
        {
            this.CurrentPosition = new Point(double.NaN, double.NaN);
            this.RenderSeries(false);
            this.ItemTooltipView.HideTooltips(true);
        }

		/// <summary>
		/// Performs rendering based upon the data prepared in PrepareFrame.
		/// </summary>
		/// <param name="frame">The frame on which to render.</param>
		/// <param name="view">The view to render to.</param>
		protected override void RenderFrame(Frame frame, SeriesView view)
		{
			base.RenderFrame(frame, view);

			var f = (ItemTooltipLayerFrame)frame;
			int count = (int)f.TooltipYCoords.Count;

			var minLeft = view.Viewport.Left;
			var maxRight = view.Viewport.Right;

			var minTop = view.Viewport.Top;
			var maxBottom = view.Viewport.Bottom;

			// this is sequentially setting the correct position and content for each label
			// in the current frame
			for (int i = 0; i < count; i++)
			{
				if (double.IsNaN(f.TooltipXCoords[i])
					|| double.IsNaN(f.TooltipYCoords[i])
					|| double.IsNaN(f.ActualTooltipXCoords[i])
					|| double.IsNaN(f.ActualTooltipYCoords[i])
					|| f.TooltipObjects[i] == null
					|| f.TooltipDataContexts[i] == null)
				{
					// Hides the label if the value is NaN or if there's nothing
					// to display in the first place.
					this.ItemTooltipView.HideContainer(f.TooltipContainers[i]);
					continue;
				}

				var labelX = f.ActualTooltipXCoords[i];
				var labelY = f.ActualTooltipYCoords[i];
				var labelWidth = f.TooltipWidths[i];
				var labelHeight = f.TooltipHeights[i];

				// If the container will move outside of our render area we want to hide it.
				bool outside = false;
				if (labelX < minLeft && Math.Abs(labelX - minLeft) > 1)
					outside = true;
				if (labelY < minTop && Math.Abs(labelY - minTop) > 1)
					outside = true;
				if (labelX + labelWidth  > maxRight && Math.Abs((labelX + labelWidth) - maxRight) > 1)
					outside = true;
				if (labelY + labelHeight > maxBottom && Math.Abs((labelY + labelHeight) - maxBottom) > 1)
					outside = true;

				if (outside)
				{
					this.ItemTooltipView.HideContainer(f.TooltipContainers[i]);
					continue;
				}

				var container = f.TooltipContainers[i];

				var tooltipX = Math.Min(f.ActualTooltipXCoords[i], f.TooltipXCoords[i]);
				var tooltipY = Math.Min(f.ActualTooltipYCoords[i], f.TooltipYCoords[i]);

				var pointerPosX = f.TooltipXCoords[i] - f.ActualTooltipXCoords[i];
				var pointerPosY = f.TooltipYCoords[i] - f.ActualTooltipYCoords[i];

                if(container!=null)
				    this.ItemTooltipView.MoveTooltip(container, tooltipX, tooltipY, pointerPosX, pointerPosY);
			}
		}

		// ---------------------------------------------------------------------
		/// <summary>
		/// Gets whether the layer uses a custom PrepareFrame method.
		/// </summary>
		protected override bool RequiresPrepare()
		{
			return true;
		}

		#endregion
		#endregion // Base class Overrides
	}

    /// <summary>
    /// Frame for the item tooltip layer.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ItemTooltipLayerFrame : Frame
    {
		public List<double> TooltipYCoords { get; set; }
		public List<double> TooltipXCoords { get; set; }
		public List<double> ActualTooltipYCoords { get; set; }
		public List<double> ActualTooltipXCoords { get; set; }
		public List<object> TooltipObjects { get; set; }
		public List<object> TooltipDataContexts { get; set; }
		public List<object> TooltipContainers { get; set; }
		public List<double> TooltipWidths { get; set; }
		public List<double> TooltipHeights { get; set; }

		public List<Brush> LeaderBrushes { get; set; }
        public ItemTooltipLayerFrame()
        {
			this.TooltipYCoords = new List<double>();
			this.TooltipXCoords = new List<double>();
			this.ActualTooltipYCoords = new List<double>();
			this.ActualTooltipXCoords = new List<double>();
			this.TooltipObjects = new List<object>();
			this.TooltipDataContexts = new List<object>();
			this.TooltipContainers = new List<object>();
			this.TooltipWidths = new List<double>();
			this.TooltipHeights = new List<double>();

			this.LeaderBrushes = new List<Brush>();
        }

        /// <summary>
        /// Interpolates data in the source frame with the destination to produce the current
        /// data set for rendering, placing it in the current frame.
        /// p specifies the percentage between min and max.
        /// </summary>
        /// <param name="p">Percentage between min and max.</param>
        /// <param name="min">Previous frame.</param>
        /// <param name="max">Target frame.</param>
        public override void Interpolate(float p, Frame min, Frame max)
        {
            var l = (ItemTooltipLayerFrame)min;
			var r = (ItemTooltipLayerFrame)max;

			Frame.Interpolate(this.TooltipYCoords, p, l.TooltipYCoords, r.TooltipYCoords);
			Frame.Interpolate(this.TooltipXCoords, p, l.TooltipXCoords, r.TooltipXCoords);
			Frame.Interpolate(this.ActualTooltipYCoords, p, l.ActualTooltipYCoords, r.ActualTooltipYCoords);
			Frame.Interpolate(this.ActualTooltipXCoords, p, l.ActualTooltipXCoords, r.ActualTooltipXCoords);
			Frame.Interpolate(this.TooltipWidths, p, l.TooltipWidths, r.TooltipWidths);
			Frame.Interpolate(this.TooltipHeights, p, l.TooltipHeights, r.TooltipHeights);

			FrameExtended.Interpolate(this.LeaderBrushes, p, l.LeaderBrushes, r.LeaderBrushes, InterpolationMode.DiffAndSet);

			InterpolationUtil.InterpolateValues(
					this.TooltipObjects,
					p,
					l.TooltipObjects,
					r.TooltipObjects,
					() => null,
					(ip, iq, minVal, maxVal) => maxVal);

			InterpolationUtil.InterpolateValues(
					this.TooltipDataContexts,
					p,
					l.TooltipDataContexts,
					r.TooltipDataContexts,
					() => null,
					(ip, iq, minVal, maxVal) => maxVal);
			InterpolationUtil.InterpolateValues(
					this.TooltipContainers,
					p,
					l.TooltipContainers,
					r.TooltipContainers,
					() => null,
					(ip, iq, minVal, maxVal) => maxVal);
		}
    }
}
