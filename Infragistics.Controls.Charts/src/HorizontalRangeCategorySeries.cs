/*
 * Implements a range series that places categories along a horizontal category axis and measures
 * each item's low and high values on a numeric vertical axis. Both axes are dependency properties.
 * Changing either one moves the series' registration from the old axis to the new one,
 * recalculates the buckets at the current resolution and re-renders; a new vertical axis also has
 * its range refreshed. Value and position lookups turn a world point into a result by handing
 * shared helpers the X axis, a frame-preparer offset and a scaler built from the current window
 * and viewport, together with the low column, the high column or both combined. The highlight
 * methods read the current frame's buckets, taking slot 1 as the low coordinate and slot 2 as the
 * high one. The legend context orders the two looked-up values so the low entry holds the smaller,
 * then derives range and average from them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Controls.Charts.Util;
using System.Diagnostics.CodeAnalysis;
using Debug = System.Diagnostics.Debug;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a range series with a horizontal bias.
    /// </summary>
    [TSEmitModuleDefinitions("IgxHorizontalRangeCategorySeriesProxyModule:./igx-horizontal-range-category-series-proxy-module")]
    public abstract class HorizontalRangeCategorySeries : RangeCategorySeries
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the HorizontalRangeCategorySeries class.
        /// </summary>
        protected HorizontalRangeCategorySeries() : base()
        {

        }

        #endregion Constructor

        #region Dependency Properties

        #region XAxis

        /// <summary>
        /// The XAxis change callback raises its change under this name, and PropertyUpdatedOverride
        /// switches on the same constant, so the registered name and the case label must stay
        /// identical for axis changes to be handled.
        /// </summary>
        internal const string XAxisPropertyName = "XAxis";

        /// <summary>
        /// Identifies the XAxis dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisProperty =
            DependencyProperty.Register(
            "XAxis", typeof(CategoryAxisBase), typeof(HorizontalRangeCategorySeries), new PropertyMetadata(null,
            (sender, e) =>
            {
                ((HorizontalRangeCategorySeries)sender).RaisePropertyChanged(XAxisPropertyName, e.OldValue, e.NewValue);
            }));

        #region CLR Property
        /// <summary>
        /// Gets or Sets the horizontal axis for the chart. (DependencyProperty).
        /// </summary>
        [WFSuppressWidgetMember]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        [JsonAPITreatAsRef]
        public CategoryAxisBase XAxis
        {
            get
            {
                // The cast cannot fail for a stored value, because the property is registered with
                // type CategoryAxisBase and the value store only accepts that type or null.
                return (CategoryAxisBase)this.GetValue(XAxisProperty);
            }
            set
            {
                this.SetValue(XAxisProperty, value);
            }
        }
        #endregion

        #endregion // XAxis

        #region YAxis

        /// <summary>
        /// Raised by the YAxis change callback and matched by a case label in
        /// PropertyUpdatedOverride, which also refreshes the numeric range for this axis.
        /// </summary>
        internal const string YAxisPropertyName = "YAxis";

        /// <summary>
        /// Identifies the YAxis dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisProperty =
            DependencyProperty.Register(
            "YAxis", typeof(NumericYAxis), typeof(HorizontalRangeCategorySeries), new PropertyMetadata(null,
            (sender, e) =>
            {
                ((HorizontalRangeCategorySeries)sender).RaisePropertyChanged(YAxisPropertyName, e.OldValue, e.NewValue);
            }));

        #region CLR Property
        /// <summary>
        /// Gets or Sets the vertical numeric axis for the chart. (DependencyProperty).
        /// </summary>
        [WFSuppressWidgetMember]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        [JsonAPITreatAsRef]
        public NumericYAxis YAxis
        {
            get
            {
                // The registration type is NumericYAxis, so this cast only ever sees a
                // NumericYAxis or null.
                return (NumericYAxis)this.GetValue(YAxisProperty);
            }
            set
            {
                this.SetValue(YAxisProperty, value);
            }
        }
        #endregion

        #endregion // YAxis

        #region Legend Renamed Labels

        #region LowMemberAsLegendLabel
        /// <summary>
        /// A change to this property is raised under this name, and PropertyUpdatedOverride answers
        /// it by notifying the data legend. While the value is null, the legend context falls back
        /// to the symbol "L:".
        /// </summary>
        internal const string LowMemberAsLegendLabelPropertyName = "LowMemberAsLegendLabel";

        /// <summary>
        /// Identifies the LowMemberAsLegendLabel dependency property.
        /// </summary>
        public static readonly DependencyProperty LowMemberAsLegendLabelProperty =
            DependencyProperty.Register(LowMemberAsLegendLabelPropertyName, typeof(string), typeof(HorizontalRangeCategorySeries), new PropertyMetadata(null,
            (sender, e) =>
            {
                ((HorizontalRangeCategorySeries)sender).RaisePropertyChanged(LowMemberAsLegendLabelPropertyName, e.OldValue, e.NewValue);
            }));




        /// <summary>
        /// Gets or Sets the legend rename label of the low member.
        /// </summary>
        [WidgetDefaultString("null")]
        public string LowMemberAsLegendLabel
        {
            get
            {
                return (string)this.GetValue(LowMemberAsLegendLabelProperty);
            }
            set
            {
                this.SetValue(LowMemberAsLegendLabelProperty, value);
            }
        }
        #endregion

        #region HighMemberAsLegendLabel
        /// <summary>
        /// Handled like the low label. While the value is null, the legend context uses the symbol
        /// "H:" for the high entry.
        /// </summary>
        internal const string HighMemberAsLegendLabelPropertyName = "HighMemberAsLegendLabel";

        /// <summary>
        /// Identifies the HighMemberAsLegendLabel dependency property.
        /// </summary>
        public static readonly DependencyProperty HighMemberAsLegendLabelProperty =
            DependencyProperty.Register(HighMemberAsLegendLabelPropertyName, typeof(string), typeof(HorizontalRangeCategorySeries), new PropertyMetadata(null,
            (sender, e) =>
            {
                ((HorizontalRangeCategorySeries)sender).RaisePropertyChanged(HighMemberAsLegendLabelPropertyName, e.OldValue, e.NewValue);
            }));




        /// <summary>
        /// Gets or Sets the legend rename label of the high member.
        /// </summary>
        [WidgetDefaultString("null")]
        public string HighMemberAsLegendLabel
        {
            get
            {
                return (string)this.GetValue(HighMemberAsLegendLabelProperty);
            }
            set
            {
                this.SetValue(HighMemberAsLegendLabelProperty, value);
            }
        }
        #endregion

        #endregion // DataLegendNakedDataItem renamed labels

        #region DataLegendNakedDataItem renamed units

        #region LowMemberAsLegendUnit
        /// <summary>
        /// Raised under this name and routed to the data legend notification. A null value becomes
        /// an empty unit string in the legend context.
        /// </summary>
        internal const string LowMemberAsLegendUnitPropertyName = "LowMemberAsLegendUnit";

        /// <summary>
        /// Identifies the LowMemberAsLegendUnit dependency property.
        /// </summary>
        public static readonly DependencyProperty LowMemberAsLegendUnitProperty =
            DependencyProperty.Register(LowMemberAsLegendUnitPropertyName, typeof(string), typeof(HorizontalRangeCategorySeries), new PropertyMetadata(null,
            (o, e) =>
            {
                ((HorizontalRangeCategorySeries)o).RaisePropertyChanged(LowMemberAsLegendUnitPropertyName, e.OldValue, e.NewValue);
            }));




        /// <summary>
        /// Gets or Sets the data legend renamed unit of the Low member.
        /// </summary>
        [WidgetDefaultString("null")]
        public string LowMemberAsLegendUnit
        {
            get
            {
                return (string)this.GetValue(LowMemberAsLegendUnitProperty);
            }
            set
            {
                this.SetValue(LowMemberAsLegendUnitProperty, value);
            }
        }
        #endregion

        #region HighMemberAsLegendUnit
        /// <summary>
        /// Same handling as the low unit. A null value gives the high legend entry an empty unit.
        /// </summary>
        internal const string HighMemberAsLegendUnitPropertyName = "HighMemberAsLegendUnit";

        /// <summary>
        /// Identifies the HighMemberAsLegendUnit dependency property.
        /// </summary>
        public static readonly DependencyProperty HighMemberAsLegendUnitProperty =
            DependencyProperty.Register(HighMemberAsLegendUnitPropertyName, typeof(string), typeof(HorizontalRangeCategorySeries), new PropertyMetadata(null,
            (o, e) =>
            {
                ((HorizontalRangeCategorySeries)o).RaisePropertyChanged(HighMemberAsLegendUnitPropertyName, e.OldValue, e.NewValue);
            }));




        /// <summary>
        /// Gets or Sets the data legend renamed unit of the High member.
        /// </summary>
        [WidgetDefaultString("null")]
        public string HighMemberAsLegendUnit
        {
            get
            {
                return (string)this.GetValue(HighMemberAsLegendUnitProperty);
            }
            set
            {
                this.SetValue(HighMemberAsLegendUnitProperty, value);
            }
        }
        #endregion

        #endregion // DataLegendNakedDataItem renamed units

        #endregion // Dependency Properties

        /// <summary>
        /// Exposes the category axis to base-class code that works with the untyped Axis. Returns
        /// null while no axis is assigned.
        /// </summary>
        internal override Axis GetXAxis()
        {
            return this.XAxis;
        }

        /// <summary>
        /// Exposes the numeric vertical axis as a plain Axis. Returns null while no axis is
        /// assigned.
        /// </summary>
        internal override Axis GetYAxis()
        {
            return this.YAxis;
        }

        /// <summary>
        /// Clears the axes to which this series applies.
        /// </summary>
        protected internal override void ClearAxes()
        {
            // The base axes are cleared first. Both properties are then set to null through
            // SetValue, so each change callback fires and raises a property change that carries
            // the previous axis as its old value.
            base.ClearAxes();
            this.XAxis = null;
            this.YAxis = null;
        }

        /// <summary>
        /// Gets the High stroke segments from the specified world position. Most series only need to highlight one segment, but some may need to highlight multiple sides.
        /// </summary>
        /// <param name="position">The input position.</param>
        /// <returns>
        /// A point array containing each segment location.
        ///
        /// Each segment has one point at their start and another point at the end.
        /// The return type used is an array of multiple segments containing those points to accomodate those series which need multiple segments.
        /// Also series which have curved lines require many points to generate that segment.
        /// </returns>
        protected internal override Point[][] GetHighStrokeSegments(Point position)
        {
            // Converts the pointer to world coordinates and asks GetMatchingBuckets for the pair
            // of current-frame buckets around it. Bucket size and first bucket come from the view,
            // so the match is made against the buckets last computed for that view.
            double[][] matchedBuckets = GetMatchingBuckets(this.GetCategoryAxis(), this.CurrentFrame.Buckets, GetBucketSize(this.View), GetFirstBucket(this.View), ToWorldPosition(position), true);
            // A null result means no bucket pair matched. The caller then gets null rather than an
            // empty segment array.
            if (matchedBuckets == null)
            {
                return null;
            }
            double[] bucket1 = matchedBuckets[0];
            double[] bucket2 = matchedBuckets[1];

            Point[][] segments = new Point[1][];
            // Slot 0 of a bucket is its position and slot 2 is its high value, so the single
            // segment joins the two high points. For example, buckets {10, 3, 8} and {20, 4, 9}
            // give the line from (10,8) to (20,9).
            Point[] XHighLine = { new Point(bucket1[0], bucket1[2]), new Point(bucket2[0], bucket2[2]) };
            segments[0] = XHighLine;

            return segments;
        }
        /// <summary>
        /// Gets the Low stroke segments from the specified world position. Most series only need to highlight one segment, but some may need to highlight multiple sides.
        /// </summary>
        /// <param name="position">The input position.</param>
        /// <returns>
        /// A point array containing each segment location.
        ///
        /// Each segment has one point at their start and another point at the end.
        /// The return type used is an array of multiple segments containing those points to accomodate those series which need multiple segments.
        /// Also series which have curved lines require many points to generate that segment.
        /// </returns>
        protected internal override Point[][] GetLowStrokeSegments(Point position)
        {

            // The lookup is identical to GetHighStrokeSegments. The two methods differ only in
            // which bucket slot supplies the y coordinate.
            double[][] matchedBuckets = GetMatchingBuckets(this.GetCategoryAxis(), this.CurrentFrame.Buckets, GetBucketSize(this.View), GetFirstBucket(this.View), ToWorldPosition(position), true);
            if (matchedBuckets == null)
            {
                return null;
            }
            double[] bucket1 = matchedBuckets[0];
            double[] bucket2 = matchedBuckets[1];

            Point[][] segments = new Point[1][];
            // Slot 1 holds the low value, so buckets {10, 3, 8} and {20, 4, 9} give the low line
            // from (10,3) to (20,4).
            Point[] XLowLine = { new Point(bucket1[0], bucket1[1]), new Point(bucket2[0], bucket2[1]) };
            segments[0] = XLowLine;

            return segments;
        }

        /// <summary>
        /// Gets a value indicating whether the series contains ranges.
        /// </summary>
        /// <value>
        /// A value indicating whether the series contains ranges. Some series contain ranges of data, such as the high low series and columns. Others, such as lines or area series contain single value series.
        /// </value>
        public override bool IsRange
        {
            get
            {
                // Fixed at true regardless of the data, so callers always treat this series as
                // holding low-to-high ranges.
                return true;
            }
        }

        /// <summary>
        /// Gets the offset value.
        /// </summary>
        /// <returns>The offset.</returns>
        public override double GetOffsetValue()
        {
            // This offset uses the view's WindowRect. GetSeriesValue and its low and high variants
            // use the viewer's ActualWindowRect instead.
            return this.FramePreparer.GetOffset(this.XAxis, this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View));
        }

        /// <summary>
        /// Gets the width of the category.
        /// </summary>
        /// <returns>The width of the category.</returns>
        public override double GetCategoryWidth()
        {
            // XAxis is dereferenced without a null check, so an axis must be assigned before this
            // is called.
            return this.XAxis.GetCategorySize(this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View));
        }

        /// <summary>
        /// Used to get the item's index, or nearest index to a point.
        /// </summary>
        /// <param name="world">The input point.</param>
        /// <param name="skipUnknowns">if set to <c>true</c> [skip unknowns].</param>
        /// <returns>The index.</returns>
        public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            // Both columns are wrapped in one RangeValueList, so the index search with
            // skipUnknowns sees the high and low values together rather than a single column.
            return GetNextOrExactIndexHelper(world, skipUnknowns, this.XAxis, GetExactUnsortedItemIndex, new Util.RangeValueList(this.HighColumn, this.LowColumn));
        }

        /// <summary>
        /// Used to get the item's index, or nearest index to a point.
        /// </summary>
        /// <param name="world">The input point.</param>
        /// <param name="skipUnknowns">if set to <c>true</c> [skip unknowns].</param>
        /// <returns>The index.</returns>
        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            // The backward counterpart of GetNextOrExactIndex, given the same combined high and
            // low value list.
            return GetPreviousOrExactIndexHelper(world, skipUnknowns, this.XAxis, GetExactUnsortedItemIndex, new Util.RangeValueList(this.HighColumn, this.LowColumn));
        }

        /// <summary>
        /// Gets the distance from the specified point to the item at the specified index.
        /// </summary>
        /// <param name="world">The input point.</param>
        /// <param name="index">The index of the item.</param>
        /// <param name="axis">The axis.</param>
        /// <param name="p">The parameters.</param>
        /// <param name="offset">The offset.</param>
        /// <returns>The distance to the item at an index.</returns>
        protected internal override double GetDistanceToIndex(Point world, int index, Axis axis, ScalerParams p, double offset)
        {
            // With no axis the distance is positive infinity, so any comparison of distances ranks
            // this series farthest.
            if (axis == null)
                return double.PositiveInfinity;
            // The axis argument is used only for the null check. The item count and the helper
            // call both take this series' own XAxis.
            int count = this.XAxis.CachedItemsCount;
            return GetDistanceToIndexHelper(world, index, this.XAxis, p, offset, count, GetExactUnsortedItemIndex);
        }

        /// <summary>
        /// Gets the height of a specified horizontal value in an data interpolation series.
        /// </summary>
        /// <param name="world">The horizontal value.</param>
        /// <param name="useInterpolation">if if set to true, interpolation should be used.</param>
        /// <param name="skipUnknowns">if set to <c>true</c>, skip unknown points.</param>
        /// <returns>
        /// The height of a specified horizontal value in an data interpolation series.
        /// </returns>
        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // Without a viewer there is no ActualWindowRect to scale against, so the lookup
            // reports NaN instead of a value.
            if (this.SeriesViewer == null)
            {
                return double.NaN;
            }

            Rect effectiveViewport = GetEffectiveViewport(this.View);
            // The scaler pairs the viewer's actual window with this view's viewport and effective
            // viewport. It takes its inversion flag from the X axis, because the lookup runs along
            // the category direction.
            ScalerParams p = new ScalerParams(this.SeriesViewer.ActualWindowRect, this.View.Viewport, this.XAxis.IsInverted, effectiveViewport);
            // The category offset is computed from the same window and viewports as the scaler, so
            // position and offset agree.
            double offset = this.FramePreparer.GetOffset(this.XAxis, this.SeriesViewer.ActualWindowRect, this.View.Viewport, effectiveViewport);

            // The value source is the combined high and low list, whereas GetSeriesLowValue and
            // GetSeriesHighValue each pass a single column.
            return GetSeriesValueHelper(new Util.RangeValueList(this.HighColumn, this.LowColumn), world, this.XAxis, p, offset, this.GetExactUnsortedItemIndex, useInterpolation, skipUnknowns);
        }

        /// <summary>
        /// Gets the Low of a specified horizontal value in a series.
        /// </summary>
        /// <param name="world">The horizontal value.</param>
        /// <param name="useInterpolation">if if set to true, interpolation should be used.</param>
        /// <param name="skipUnknowns">if set to <c>true</c>, skip unknown points.</param>
        /// <returns>
        /// The height of a specified horizontal value in an data interpolation series.
        /// </returns>
        [Strong]
        public override double GetSeriesLowValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // The scaling setup matches GetSeriesValue; only the value source below differs.
            if (this.SeriesViewer == null)
            {
                return double.NaN;
            }

            Rect effectiveViewport = GetEffectiveViewport(this.View);
            ScalerParams p = new ScalerParams(this.SeriesViewer.ActualWindowRect, this.View.Viewport, this.XAxis.IsInverted, effectiveViewport);
            double offset = this.FramePreparer.GetOffset(this.XAxis, this.SeriesViewer.ActualWindowRect, this.View.Viewport, effectiveViewport);

            // Only the low column is passed, so interpolation and unknown-skipping work on low
            // values alone.
            return GetSeriesValueHelper(this.LowColumn, world, this.XAxis, p, offset, this.GetExactUnsortedItemIndex, useInterpolation, skipUnknowns);
        }

        /// <summary>
        /// Gets the High of a specified horizontal value in a series.
        /// </summary>
        /// <param name="world">The horizontal value.</param>
        /// <param name="useInterpolation">if if set to true, interpolation should be used.</param>
        /// <param name="skipUnknowns">if set to <c>true</c>, skip unknown points.</param>
        /// <returns>
        /// The height of a specified horizontal value in an data interpolation series.
        /// </returns>
        [Strong]
        public override double GetSeriesHighValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            if (this.SeriesViewer == null)
            {
                return double.NaN;
            }

            Rect effectiveViewport = GetEffectiveViewport(this.View);
            ScalerParams p = new ScalerParams(this.SeriesViewer.ActualWindowRect, this.View.Viewport, this.XAxis.IsInverted, effectiveViewport);
            double offset = this.FramePreparer.GetOffset(this.XAxis, this.SeriesViewer.ActualWindowRect, this.View.Viewport, effectiveViewport);

            // Only the high column is passed; otherwise this is the same as the low lookup.
            return GetSeriesValueHelper(this.HighColumn, world, this.XAxis, p, offset, this.GetExactUnsortedItemIndex, useInterpolation, skipUnknowns);
        }

        /// <summary>
        /// Gets the position of the high value of the series for a specified
        /// horizontal value in a series.
        /// </summary>
        /// <param name="world">The horizontal value.</param>
        /// <param name="useInterpolation">if if set to true, interpolation should be used.</param>
        /// <param name="skipUnknowns">if set to <c>true</c>, skip unknown points.</param>
        /// <returns>The height of a specified horizontal value in a series.</returns>
        public override Point GetSeriesHighValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // The helper receives GetSeriesHighValue as its value getter, plus previous and next
            // index lookups that search the high column alone. It also receives the same offset
            // that GetOffsetValue computes.
            return GetSeriesValuePositionHelper(world,
                useInterpolation,
                skipUnknowns,
                this.FramePreparer.GetOffset(this.XAxis, this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View)),
                this.YAxis,
                this.XAxis,
                GetSeriesHighValue,
                (w, skip) => GetPreviousOrExactIndexHelper(w, skip, this.XAxis, this.GetExactUnsortedItemIndex, this.HighColumn),
                (w, skip) => GetNextOrExactIndexHelper(w, skip, this.XAxis, this.GetExactUnsortedItemIndex, this.HighColumn));
        }

        /// <summary>
        /// Gets the position of the low value of the series for a specified
        /// horizontal value in a series.
        /// </summary>
        /// <param name="world">The horizontal value.</param>
        /// <param name="useInterpolation">if if set to true, interpolation should be used.</param>
        /// <param name="skipUnknowns">if set to <c>true</c>, skip unknown points.</param>
        /// <returns>The height of a specified horizontal value in a series.</returns>
        public override Point GetSeriesLowValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // Mirrors the high position lookup, with GetSeriesLowValue as the getter and index
            // searches limited to the low column.
            return GetSeriesValuePositionHelper(world,
                useInterpolation,
                skipUnknowns,
                this.FramePreparer.GetOffset(this.XAxis, this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View)),
                this.YAxis,
                this.XAxis,
                GetSeriesLowValue,
                (w, skip) => GetPreviousOrExactIndexHelper(w, skip, this.XAxis, this.GetExactUnsortedItemIndex, this.LowColumn),
                (w, skip) => GetNextOrExactIndexHelper(w, skip, this.XAxis, this.GetExactUnsortedItemIndex, this.LowColumn));
        }

        /// <summary>
        /// Gets the position of the series intersection to a specified
        /// horizontal value in a series.
        /// </summary>
        /// <param name="world">The horizontal value.</param>
        /// <param name="useInterpolation">if if set to true, interpolation should be used.</param>
        /// <param name="skipUnknowns">if set to <c>true</c>, skip unknown points.</param>
        /// <returns>The height of a specified horizontal value in a series.</returns>
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // Passes null for the value getter and for both index lookups, where the high and low
            // variants pass their own column-specific ones.
            return GetSeriesValuePositionHelper(world,
                useInterpolation,
                skipUnknowns,
                this.FramePreparer.GetOffset(this.XAxis, this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View)),
                this.YAxis,
                this.XAxis,
                null,
                null,
                null);
        }

        /// <summary>
        /// Returns false when no vertical axis is set. Otherwise it returns whatever the axis
        /// reports from UpdateRange; the YAxis change handler also calls this.
        /// </summary>
        internal override bool UpdateNumericAxisRange()
        {
            if (this.YAxis == null)
                return false;
            else
                return this.YAxis.UpdateRange();
        }

        /// <summary>
        /// Handles the <see cref="E:PropertyUpdated" /> event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            // The base handler runs first, so inherited property handling finishes before the
            // axis-specific work in the switch.
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            switch(propertyName)
            {
                // The four legend rename properties only change legend text, so these cases notify
                // the data legend and trigger no re-render.
                case HighMemberAsLegendLabelPropertyName:
                case HighMemberAsLegendUnitPropertyName:
                case LowMemberAsLegendLabelPropertyName:
                case LowMemberAsLegendUnitPropertyName:
                    {
                        this.NotifyDataLegendAboutSeriesChanges();
                    }
                    break;
                case HorizontalRangeCategorySeries.XAxisPropertyName:
                    {
                        // The old axis is detached before the new one is attached. The as casts
                        // pass null when the old or new value is not an Axis.
                        this.DeregisterForAxis(oldValue as Axis);
                        this.RegisterForAxis(newValue as Axis);
                        // Buckets are recalculated at ActualResolution after the new axis is
                        // registered and before RenderSeries, so the render draws from buckets
                        // computed with the new axis in place.
                        this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
                        this.RenderSeries(false);
                        // The axis change also alters how the series looks, so thumbnail listeners
                        // are told after the render.
                        NotifyThumbnailAppearanceChanged();
                        break;
                    }

                case HorizontalRangeCategorySeries.YAxisPropertyName:
                    {
                        this.DeregisterForAxis(oldValue as Axis);
                        this.RegisterForAxis(newValue as Axis);
                        this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
                        // Unlike the X case, the numeric range is refreshed before rendering,
                        // since the low and high values are measured on this axis.
                        this.UpdateNumericAxisRange();
                        RenderSeries(false);
                        NotifyThumbnailAppearanceChanged();
                        break;
                    }
            }
        }

        internal override string DefaultTooltipTemplateName
        {
            get
            {
                // Returns the fixed name held in the backing field.
                return this._defaultTooltipTemplateName;
            }
        }

        /// <summary>
        /// Name of the default tooltip template; nothing in this class reassigns it, so every
        /// instance reports the same name.
        /// </summary>
        private string _defaultTooltipTemplateName = "HorizontalRangeCategorySeriesTooltipTemplate";

        #region UI/binding based 

        /// <summary>
        /// Determines whether the argument can be used as a Y axis for this series
        /// </summary>
        /// <param name="axis">The axis to examine.</param>
        /// <returns>
        /// true  if the axis can be used; otherwise, false.
        /// </returns>
        [WFSuppressWidgetMember]
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        public bool CanUseAsYAxis(object axis)
        {
            // Only a NumericYAxis qualifies, matching the type the YAxis property is registered
            // with.
            if (axis is NumericYAxis)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether the argument can be used as a X axis for this series
        /// </summary>
        /// <param name="axis">The axis to examine.</param>
        /// <returns>
        /// true  if the axis can be used; otherwise, false.
        /// </returns>
        [WFSuppressWidgetMember]
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        public bool CanUseAsXAxis(object axis)
        {
            // Accepts a CategoryXAxis, or any Axis whose IsDateTime flag is true; the pattern
            // variable is read only for that flag.
            if (axis is CategoryXAxis || (axis is Axis candidate && candidate.IsDateTime))
            {
                return true;
            }
            return false;
        }

        #endregion // UI/binding based 
        #region DataLegend Integration

        #region INakedDataLegendSupported
      

        /// <summary>
        /// Gets the data about current data point of the series.
        /// </summary>
        /// <param name="worldPositionX">The worldPositionX to use.</param>
        /// <param name="worldPositionY">The worldPositionY to use.</param>
        /// <returns>The data item.</returns>
        [SuppressWidgetMember]
        public override object GetDataLegendSeriesContextAt(double worldPositionX, double worldPositionY)
        {
            // Both lookups run with interpolation and unknown-skipping turned off, so the legend
            // shows values found at the position itself rather than values blended between items.
            Point worldPosition = new Point(worldPositionX, worldPositionY);
            double low = GetSeriesLowValue(worldPosition, false, false);
            double high = GetSeriesHighValue(worldPosition, false, false);

            // The two values are ordered so the Low entry holds the smaller. With low 10 and high
            // 4, Low gets 4 and High gets 10. If either value is NaN the comparison is false, so
            // Low takes high and High takes low. The member path falls back to the literal "Low"
            // when LowMemberPath is null.
            DataLegendSeriesValueInfo infoLow = new DataLegendSeriesValueInfo()
            {
                ValueType = DataLegendSeriesValueType.Low,
                Value = high > low ? low : high,
                MemberLabel = "Low",
                MemberPath = this.LowMemberPath ?? "Low",
                MemberSymbol = this.LowMemberAsLegendLabel ?? "L:",
                MemberUnit = this.LowMemberAsLegendUnit ?? ""
            };
            // Takes whichever value the Low entry did not; its member path falls back to "High"
            // when HighMemberPath is null.
            DataLegendSeriesValueInfo infoHigh = new DataLegendSeriesValueInfo()
            {
                ValueType = DataLegendSeriesValueType.High,
                Value = high > low ? high : low,
                MemberLabel = "High",
                MemberPath = this.HighMemberPath ?? "High",
                MemberSymbol = this.HighMemberAsLegendLabel ?? "H:",
                MemberUnit = this.HighMemberAsLegendUnit ?? ""
            };

            // Range is the absolute gap between the ordered values, 10 − 4 = 6 in the example
            // above. It is excluded from the legend by default and has no unit.
            DataLegendSeriesValueInfo infoDiff = new DataLegendSeriesValueInfo()
            {
                ValueType = DataLegendSeriesValueType.Difference,
                Value = Math.Abs(infoHigh.Value - infoLow.Value),
                MemberLabel = "Range",
                MemberPath = "Range",
                MemberSymbol = "R:",
                IsExcludeByDefault = true
            };

            // Average is the low value plus half the range, 4 + 6/2 = 7, which is the midpoint of
            // the two values. It is also excluded by default.
            DataLegendSeriesValueInfo infoAverage = new DataLegendSeriesValueInfo()
            {
                ValueType = DataLegendSeriesValueType.Average,
                Value = infoLow.Value + (infoDiff.Value / 2),
                MemberLabel = "Average",
                MemberPath = "Average",
                MemberSymbol = "A:",
                IsExcludeByDefault = true
            };

            // Entries are listed high, low, range, average. The series family comes from
            // GetDataLegendSeriesFamily.
            DataLegendSeriesContext dataCtx = new DataLegendSeriesContext()
            {
                InternalSeriesDetails = new List<DataLegendSeriesValueInfo>() 
                { 
                    infoHigh,
                    infoLow,
                    infoDiff,
                    infoAverage
                },
                SeriesFamily = this.GetDataLegendSeriesFamily()
            };
            // A new context is built on every call, so nothing is cached between pointer
            // positions.
            return dataCtx;
        }


        #endregion INakedDataLegendSupported


        #endregion DataLegend Integration

    }
}
