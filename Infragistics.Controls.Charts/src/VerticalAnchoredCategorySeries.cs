/*
 * Defines an abstract series whose categories run down a CategoryYAxis and whose values run along
 * a NumericXAxis. GetCategoryAxis and GetValueAxis return YAxis and XAxis, so the inherited
 * helpers work in the vertical orientation. Changes to either axis property reach
 * PropertyUpdatedOverride, which moves axis registration, recalculates buckets and re-renders.
 * Pointer queries turn a world point into a category index with ScalerParams and a FramePreparer
 * offset. Marker bounding boxes and exact item indexes go to a lazily created interaction manager.
 * GetVisibleRange scans the value column over the visible category indices to give the min and max
 * for the numeric axis.
 */
using Infragistics.Collections;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	public abstract class VerticalAnchoredCategorySeries : AnchoredCategorySeries
	{
		/// <summary>
		/// Identifies the <see cref="XAxis"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register("XAxis", typeof(NumericXAxis),
			typeof(VerticalAnchoredCategorySeries),
			new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
				 {
					 ((VerticalAnchoredCategorySeries)sender).RaisePropertyChanged("XAxis", e.OldValue, e.NewValue);

				 }));
		/// <summary>
		/// Identifies the <see cref="YAxis"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register("YAxis", typeof(CategoryYAxis),
			typeof(VerticalAnchoredCategorySeries),
			new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
				 {
					 ((VerticalAnchoredCategorySeries)sender).RaisePropertyChanged("YAxis", e.OldValue, e.NewValue);
				 }));

		/// <summary>
		/// PropertyUpdatedOverride compares against these names, so they must match the strings
		/// raised by the metadata callbacks above, or axis changes would not be handled.
		/// </summary>
		internal const string XAxisPropertyName = "XAxis";
		internal const string YAxisPropertyName = "YAxis";

		/// <summary>
		/// Gets or sets the numeric X axis of the series.
		/// </summary>
		[WFSuppressWidgetMember]
		[TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
		#region Module=DataChartCore; Exclude=true
		[JsonAPITreatAsRef]
		#endregion
		#region Obfuscation=1
		public NumericXAxis XAxis
		{
			get { return (NumericXAxis)GetValue(XAxisProperty); }
			set { SetValue(XAxisProperty, value); }
		}

		/// <summary>
		/// Gets or sets the Y axis of the series.
		/// </summary>
		#endregion
		[WFSuppressWidgetMember]
		[TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
		#region Module=DataChartCore; Exclude=true
		[JsonAPITreatAsRef]
		#endregion
		#region Obfuscation=1
		public CategoryYAxis YAxis
		{
			get { return (CategoryYAxis)GetValue(YAxisProperty); }
			set { SetValue(YAxisProperty, value); }
		}

		#endregion

		/// <summary>
		/// Gets the desired <see cref="SeriesPlotAreaMarginHorizontalMode">SeriesPlotAreaMarginHorizontalMode</see>. 
		/// </summary>
		/// <returns> The <see cref="SeriesPlotAreaMarginHorizontalMode">SeriesPlotAreaMarginHorizontalMode</see> suitable for the series. </returns>
		/// <remarks>  This value is used to determine an appropriate plot area margin. </remarks>
		protected internal override SeriesPlotAreaMarginHorizontalMode GetDesiredPlotAreaMarginHorizontalMode()
		{
			// An inverted X axis mirrors the horizontal direction, so the margin and buffer sides
			// swap. A missing X axis is treated like a non-inverted one.
			if (XAxis != null && XAxis.IsInverted)
			{
				return SeriesPlotAreaMarginHorizontalMode.LeftBufferRightMargin;
			}
			return SeriesPlotAreaMarginHorizontalMode.LeftMarginRightBuffer;
		}

		/// <summary>
		/// Gets the desired <see cref="SeriesPlotAreaMarginVerticalMode">SeriesPlotAreaMarginVerticalMode</see>. 
		/// </summary>
		/// <returns> The <see cref="SeriesPlotAreaMarginVerticalMode">SeriesPlotAreaMarginVerticalMode</see> suitable for the series. </returns>
		/// <remarks>  This value is used to determine an appropriate plot area margin. </remarks>
		protected internal override SeriesPlotAreaMarginVerticalMode GetDesiredPlotAreaMarginVerticalMode()
		{
			// Categories run vertically, so the vertical mode is fixed whatever the axis
			// inversion.
			return SeriesPlotAreaMarginVerticalMode.BottomMarginTopMargin;
		}

		/// <summary>
		/// Clears the axes of the series.
		/// </summary>
		protected internal override void ClearAxes()
		{
			// Setting the properties to null raises the axis property-changed callbacks, so
			// PropertyUpdatedOverride deregisters the old axes as part of clearing.
			base.ClearAxes();
			XAxis = null;
			YAxis = null;
		}

		/// <summary>
		/// Holds the interaction manager that GetSeriesValueMarkerBoundingBox and GetExactItemIndex
		/// delegate to. It is resolved on first access and cached in the field below, so later
		/// calls reuse the same instance.
		/// </summary>
		internal IVerticalAnchoredCategorySeriesInteractionManager VerticalAnchoredCategorySeriesInteractionManager
		{
			get
			{
				if (_verticalAnchoredCategorySeriesInteractionManager == null)
				{
					// Resolved from DVContainer by interface type. A deferred resource message is
					// passed along with the type.
					_verticalAnchoredCategorySeriesInteractionManager = (IVerticalAnchoredCategorySeriesInteractionManager)Infragistics.Controls.DVContainer.Instance.CreateInstance(typeof(IVerticalAnchoredCategorySeriesInteractionManager), () => Res.DataChart_InteractivityNotLoaded);
				}
				return _verticalAnchoredCategorySeriesInteractionManager;
			}
		}
		IVerticalAnchoredCategorySeriesInteractionManager _verticalAnchoredCategorySeriesInteractionManager;

		/// <summary>
		/// Gets whether the series is vertical.
		/// </summary>
		public override bool IsVertical
		{
			// Always true for this series and every series derived from it, whatever axes are
			// attached.
			get { return true; }
		}

		/// <summary>
		/// Returns the category axis.
		/// </summary>
		protected internal override CategoryAxisBase GetCategoryAxis()
		{
			return YAxis;
		}

		/// <summary>
		/// Retrieves the <see cref="NumericAxisBase"/> for the value.
		/// </summary>
		/// <returns>Returns the category axis of the value.</returns>
		protected internal override NumericAxisBase GetValueAxis()
		{
			return XAxis;
		}

		/// <summary>
		/// Returns the offset value of the category series.
		/// </summary>
		public override double GetOffsetValue()
		{
			// The offset is computed on the category axis from the view's window rect, viewport
			// and effective viewport. GetSeriesValuePosition uses the same inputs.
			return FramePreparer.GetOffset(GetCategoryAxis(), View.WindowRect, View.Viewport, GetEffectiveViewport(View));
		}

		/// <summary>
		/// Returns the category size of the axis associated with the category mode.
		/// </summary>
		public override double GetCategoryWidth()
		{
			// Category size is read from the Y axis, since categories are laid out vertically.
			// This throws if no Y axis is set.
			return YAxis.GetCategorySize(View.WindowRect, View.Viewport, GetEffectiveViewport(View));
		}

		#region Interaction

		/// <summary>
		/// Returns the index for the item at the <see cref="Point"/>.
		/// </summary>
		/// <param name="world">
		/// A <see cref="Point"/> to test.
		/// </param>
		/// <param name="skipUnknowns">if set to <c>true</c> [skip unknowns].</param>
		/// <returns>Returns the index for the item at the Point.</returns>
		public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
		{
			// GetExactUnsortedItemIndex is passed as a delegate, so the helper maps the world
			// point to a fractional position along the vertical category axis.
			return base.GetNextOrExactIndexHelper(world, skipUnknowns, GetCategoryAxis(), GetExactUnsortedItemIndex, this.ValueColumn);
		}

		/// <summary>
		/// Returns the index for the item at the <see cref="Point"/>.
		/// </summary>
		/// <param name="world">
		/// A <see cref="Point"/> to test.
		/// </param>
		/// <param name="skipUnknowns">if set to <c>true</c> [skip unknowns].</param>
		/// <returns>Returns the index for the item at the Point.</returns>
		public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
		{
			return base.GetPreviousOrExactIndexHelper(world, skipUnknowns, GetCategoryAxis(), GetExactUnsortedItemIndex, ValueColumn);
		}

		/// <summary>
		/// Gets the distance to the index.
		/// </summary>
		/// <param name="world">The world.</param>
		/// <param name="index">The index.</param>
		/// <param name="axis">The axis.</param>
		/// <param name="p">The p.</param>
		/// <param name="offset">The offset.</param>
		protected internal override double GetDistanceToIndex(Point world, int index, Axis axis, ScalerParams p, double offset)
		{
			// With no value column, an infinite distance means any finite distance from another
			// candidate compares as closer.
			if (ValueColumn == null)
			{
				return double.PositiveInfinity;
			}
			return GetDistanceToIndexHelper(world, index, YAxis, p, offset, ValueColumn.Count, GetExactUnsortedItemIndex);
		}

		/// <summary>
		/// The generic axis accessors map X to the numeric axis and Y to the category axis,
		/// matching the value/category split above.
		/// </summary>
		internal override Axis GetXAxis()
		{
			return XAxis;
		}

		internal override Axis GetYAxis()
		{
			return YAxis;
		}

		internal override void SetXAxis(Axis xAxis)
		{
			// The 'as' cast means an axis of the wrong type sets the property to null instead of
			// throwing.
			XAxis = xAxis as NumericXAxis;
		}

		internal override void SetYAxis(Axis yAxis)
		{
			YAxis = yAxis as CategoryYAxis;
		}

		internal override bool UpdateNumericAxisRange()
		{
			// Returns false when no X axis is attached, since there is no range to update.
			if (XAxis != null)
			{
				return XAxis.UpdateRange();
			}
			return false;
		}

		/// <summary>
		/// Gets the range of values for this series visible in the provided window.
		/// </summary>
		/// <param name="forWindow">The <see cref="Rect"/> in data
		/// space for which the visible range of the series
		/// should be calculated. If <see cref="Rect.IsEmpty"/> returns true, then
		/// the series will use the actual window of the <see cref="SeriesViewer"/>,
		/// including a peculiar “ignore viewport” behavior. Alternatively pass the
		/// result of <see cref="SeriesViewer.ActualWindowRect"/> explicitly for 
		/// invoking the method from a data chart type with viewport support, or the
		/// result of <see cref="SeriesViewer.WindowRect"/> for invoking the method
		/// from a data chart type without viewport support.</param>
		/// <returns>The range of the values.</returns>
		protected internal override AxisRange GetVisibleRange([SwiftMutableParameter] Rect forWindow)
		{
			// An empty window means the viewer's ActualWindowRect is used when the series is
			// attached.
			if (forWindow.IsEmpty && this.SeriesViewer != null)
			{
				forWindow = this.SeriesViewer.ActualWindowRect;
			}

			// Returns null before any viewport work when there is no data column.
			if (ValueColumn == null || ValueColumn.Count == 0)
			{
				return null;
			}

			Rect viewport = GetContentViewport(View);
			var catAxis = GetCategoryAxis();
			var p = new ScalerParams(forWindow, this.SeriesViewer.ViewportRect, catAxis.IsInverted, GetEffectiveViewport());
			// The top and bottom pixel edges of the content viewport are converted to unscaled
			// category values.
			double visMin = catAxis.GetUnscaledValue(viewport.Top, p);
			double visMax = catAxis.GetUnscaledValue(viewport.Bottom, p);
			// When the axis is not inverted, the top edge yields the larger value. The swap keeps
			// visMin at or below visMax.
			if (!catAxis.IsInverted)
			{
				var tmp = visMin;
				visMin = visMax;
				visMax = tmp;
			}

			// Each end is widened by VisibleRangeExtension, so categories just outside the
			// viewport still count toward the range.
			visMin -= VisibleRangeExtension;
			visMax += VisibleRangeExtension;

			ISortingAxis catSort = null;
			// On a sorting axis the values are converted to positions in sorted order.
			// SortedIndices later maps each position back to a data row.
			if (catAxis.IsSorting)
			{
				catSort = (ISortingAxis)catAxis;
				visMin = catSort.GetIndexClosestToUnscaledValue(visMin);
				visMax = catSort.GetIndexClosestToUnscaledValue(visMax);
			}
			else
			{
				// Widens to whole categories. For example, 2.3 to 7.6 becomes 2 to 8.
				visMin = Math.Floor(visMin);
				visMax = Math.Ceiling(visMax);
			}

			// A NaN bound, for example from the sorting lookup, means no range can be computed.
			if (double.IsNaN(visMin) || double.IsNaN(visMax))
			{
				return null;
			}
			// Clamps both bounds into the valid index range. With 5 items, -3 becomes 0 and 8
			// becomes 4.
			visMin = Math.Max(0.0, Math.Min((double)(ValueColumn.Count - 1), visMin));
			visMax = Math.Max(0.0, Math.Min((double)(ValueColumn.Count - 1), visMax));
			// Seeded at the opposite extremes so the first accepted value replaces both. If no
			// value is accepted, the range stays MaxValue to MinValue.
			double dataMin = double.MaxValue;
			double dataMax = double.MinValue;
			if ((int)visMin <= (int)visMax)
			{
				for (int i = (int)visMin; i <= (int)visMax; ++i)
				{
					int j = i;
					if (catSort != null)
					{
						j = catSort.SortedIndices[i];
					}
					double value = ValueColumn[j];
					// NaN and infinite values are filtered only when the column reports that it
					// may contain unknowns. Otherwise every value is used as is.
					if (!ValueColumn.MayContainUnknowns || (!double.IsInfinity(value) && !double.IsNaN(value)))
					{
						dataMin = Math.Min(dataMin, value);
						dataMax = Math.Max(dataMax, value);
					}
				}
			}
			var range = new AxisRange(dataMin, dataMax);
			// The raw data range is widened for margin along the value axis in the same window.
			range = ExpandRangeForMargin(range, GetValueAxis(), forWindow);
			return range;
		}

		/// <summary>
		/// Gets the bounding box of series value marker with <see cref="Point"/>  's location..
		/// </summary>
		/// <param name="world">The position of the mouse in data coordinates.</param>
		/// <returns>
		/// Returns the series value marker bounding box (smallest rectangle that contains all its pixels) with point 's location,
		/// if the series is attached to <see cref="SeriesViewer"/>,
		/// and the series is <see cref="Series.IsTransitionInProgress"/> false;
		/// Otherwise returns <see cref="Rect.Empty"/>.
		/// </returns>
		/// <remarks>
		/// The return value is in the <see cref="SeriesViewer"/> 's physical coordinate system .
		/// </remarks>
		public override Rect GetSeriesValueMarkerBoundingBox(Point world)
		{
			// With markers hidden or absent there is nothing to bound, so the result is
			// Rect.Empty.
			if (!HasMarkers || !ShouldDisplayMarkers())
			{
				return Rect.Empty;
			}

			// Passes the current frame's markers and a per-index callback, so the manager can pick
			// a marker near the world point and ask this series for its box.
			return this.VerticalAnchoredCategorySeriesInteractionManager.GetSeriesValueMarkerBoundingBox(this, this.CurrentFrame.Markers, world,
				GetMarkerBoundingBox);
		}

		[Strong]
		private Rect GetMarkerBoundingBox(int index)
		{
			// The box comes from the anchored view, which owns the rendered markers.
			return AnchoredView.GetMarkerBoundingBox(index);
		}

		/// <summary>
		/// Performs a hit test for a provided pixel location.
		/// </summary>
		/// <param name="position"></param>
		/// <param name="isFinger"></param>
		/// <returns>True if the high/low stroke or a marker is hit; otherwise false.</returns>
		public override bool TestHit(Point position, bool isFinger)
		{
			// The stroke is tested first and short-circuits. Markers are only tested when the
			// stroke misses.
			if (TestHighLowStrokeOver(position, isFinger))
			{
				return true;
			}
			if (TestMarkersOver(position, isFinger))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Gets the value of the series based on <see cref="Point"/> relative to the <see cref="SeriesViewer"/> of the series.
		/// </summary>
		///<param name="world">The position of the mouse in data coordinates.</param>
		///<param name="useInterpolation">True if the value should be interpolated; false to use the exact bucket value.</param>
		/// <param name="skipUnknowns">if set to <c>true</c> [skip unknowns].</param>
		///<returns>The value at the world point.</returns>
		public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
		{
			// A detached series has no window to scale against, so it reports NaN.
			if (this.SeriesViewer == null)
			{
				return double.NaN;
			}

			Rect effectiveViewport = GetEffectiveViewport(View);
			CategoryAxisBase catAxis = GetCategoryAxis();
			// Uses the viewer's ActualWindowRect, while GetSeriesValuePosition uses
			// View.WindowRect.
			ScalerParams p = new ScalerParams(this.SeriesViewer.ActualWindowRect, View.Viewport,
				catAxis.IsInverted, effectiveViewport);

			double offset = FramePreparer.GetOffset(catAxis, this.SeriesViewer.ActualWindowRect, View.Viewport, effectiveViewport);
			return GetSeriesValueHelper(ValueColumn, world, catAxis, p, offset, GetExactUnsortedItemIndex, 
																		useInterpolation, skipUnknowns);
		}

		/// <summary>
		/// Returns the <see cref="Point"/> relative to this <see cref="SeriesViewer"/> of the world point.
		/// </summary>
		/// <param name="world">
		/// The position of the mouse in data coordinates.
		/// </param>
		/// <param name="useInterpolation">if set to <c>true</c> [use interpolation].</param>
		/// <param name="skipUnknowns"></param>
		/// <returns>Returns the <see cref="Point"/> relative to this <see cref="SeriesViewer"/> of the world point.</returns>
		/// <seealso cref="GetSeriesValue"/>
		public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
		{
			CategoryAxisBase ca = GetCategoryAxis();

			// The offset is computed the same way as in GetOffsetValue. The trailing arguments are
			// passed as null.
			return GetSeriesValuePositionHelper(world, useInterpolation, skipUnknowns, FramePreparer.GetOffset(ca, View.WindowRect, View.Viewport, GetEffectiveViewport(View)), GetValueAxis(),
				ca, null, null, null);
		}

		/// <summary>
		/// Method to support linking an x-axis via property name from the Data Chart XAML.
		/// </summary>
		/// <seealso cref="Axis.LinkByName"/>
		/// <seealso cref="Axis.IsLinkByName"/>
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
		public bool CanUseAsXAxis(object axis)
		{
			// Linking by name accepts only a NumericXAxis, which matches the type of the XAxis
			// property.
			if (axis is NumericXAxis)
				return true;

			return false;
		}

		/// <summary>
		/// Method to support linking a y-axis via property name from the Data Chart XAML.
		/// </summary>
		/// <seealso cref="Axis.LinkByName"/>
		/// <seealso cref="Axis.IsLinkByName"/>
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
		public bool CanUseAsYAxis(object axis)
		{
			// Only a CategoryYAxis can be linked as the Y axis, which matches the type of the
			// YAxis property.
			if (axis is CategoryYAxis)
				return true;

			return false;
		}

		#endregion

		/// <summary>
		/// Returns an array of the items in the series data source between the specified indexes.
		/// </summary>
		/// <param name="startIndex">
		/// The start index.
		/// </param>
		/// <param name="endIndex">
		/// The end index.
		/// </param>
		/// <returns>
		/// Returns an array of the items in the series data source between the specified indexes.
		/// </returns>
		[Unowned]
		[SuppressWidgetMember]
		public override object[] GetCategoryItems(int startIndex, int endIndex)
		{
			// The Y axis is passed as the category axis that the helper resolves indexes against.
			return GetCategoryItemsHelper(startIndex, endIndex, YAxis);
		}

		/// <summary>
		/// Gets the index for the item at the <see cref="Point"/>.
		/// </summary>
		/// <param name="world">
		/// A <see cref="Point"/> to test.
		/// </param>
		/// <returns>
		/// Returns the index for the item at the <see cref="Point"/>.
		/// </returns>
		public override double GetExactItemIndex(Point world)
		{
			// Delegated to the interaction manager, which is created on first use.
			return VerticalAnchoredCategorySeriesInteractionManager.GetExactItemIndex(this, world);
		}

		/// <summary>
		/// Gets the index for an item at the world location. This method does not check to see if the indices
		/// exceed the bounds of the collection of data.
		/// </summary>
		/// <param name="world">The <see cref="Point"/> in <see cref="Series"/> coordinates.</param>
		/// <returns>Returns the index for an item at the world location.</returns>
		[Strong]
		#region Module=DataChartInteractivity; Exclude=true
		protected internal override double GetExactUnsortedItemIndex(Point world)
		{
			// Measured along the category axis, which is the Y axis here.
			return base.GetExactUnsortedItemIndexHelper(world, GetCategoryAxis());
		}

		/// <summary>
		/// Gets the index for the item at the <see cref="Point">point</see>.
		/// </summary>
		/// <param name="world">
		/// A <see cref="Point"/> to test.
		/// </param>
		/// <returns>
		/// Returns the index for the item at the <see cref="Point"/>.
		/// </returns>
		public override int GetItemIndex(Point world)
		{
			// Math.Round uses banker's rounding, so 2.5 gives 2 and 3.5 gives 4.
			return (int)Math.Round(GetExactItemIndex(world));
		}

		/// <summary>
		/// Gets the item for the position.
		/// </summary>
		/// <param name="world"><see cref="Point"/> point.</param>
		public override object GetItem(Point world)
		{
			var index = GetItemIndex(world);
			// A negative index, a missing source or an index past the end returns null instead of
			// throwing.
			if (index < 0 || FastItemsSource == null || index >= FastItemsSource.Count)
			{
				return null;
			}
			return FastItemsSource[index];
		}

		#endregion

		/// <summary>
		/// This is called when a property is updated so that the series can respond to the property change.
		/// </summary>
		/// <param name="sender">The object which contains the property that was updated.</param>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		#region Obfuscation=1
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			// On an X axis change the plot area margin is invalidated because
			// GetDesiredPlotAreaMarginHorizontalMode depends on XAxis.IsInverted.
			if (propertyName == XAxisPropertyName)
			{
				if (oldValue != newValue)
				{
					// Unhooks the old axis and hooks the new one, so only the current axis is
					// registered with this series.
					DeregisterForAxis(oldValue as Axis);
					RegisterForAxis(newValue as Axis);
					// Buckets are recalculated at the current resolution before rendering, since
					// rendering uses them.
					CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
					if (this.SeriesViewer != null)
					{
						this.SeriesViewer.InvalidateComputedPlotAreaMargin();
					}
					RenderSeries(false);
					NotifyThumbnailAppearanceChanged();
				}
			}
			else if (propertyName == YAxisPropertyName)
			{
				// The numeric range is updated on a Y axis change because GetVisibleRange derives
				// the visible category indices from this axis.
				if (oldValue != newValue)
				{
					DeregisterForAxis(oldValue as Axis);
					RegisterForAxis(newValue as Axis);
					CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
					UpdateNumericAxisRange();
					RenderSeries(false);
					NotifyThumbnailAppearanceChanged();
				}
			}
			else if (propertyName == TrendLineTypePropertyName)
			{
				// Only a type other than None selects a manager. Switching to None leaves the
				// current manager in place.
				if (((TrendLineType)newValue) != TrendLineType.None)
				{
					// The existing manager is passed in along with the Y axis, the root canvas and
					// this series.
					AnchoredView.TrendLineManager = CategoryTrendLineManagerFactory.SelectManager(AnchoredView.TrendLineManager, YAxis, base.RootCanvas, this, Res);
				}
			}
		}

		#region Overrides
		/// <summary>
		/// The default tooltip template name returned by DefaultTooltipTemplateName.
		/// </summary>
		private string _defaultTooltipTemplateName = "VerticalAnchoredCategorySeriesTooltipTemplate";
		internal override string DefaultTooltipTemplateName
		{
			get { return _defaultTooltipTemplateName; }
		}
		#endregion
		#endregion
	}
}
