/*
 * Prepares the drawing frame for stacked category series. GetValues picks the value column used to
 * look up marker items. PrepareData walks the buckets from first to last, scales each bucket whose
 * first value isn't NaN into the frame, and may place a marker for it. PrepareMarker drops a
 * marker when it is NaN, infinite or overlaps an earlier one. PrepareData needs h.Count and the
 * TempY0/TempY1 values that StoreYValues fills for each item.
 */
namespace Infragistics.Controls.Charts
{
	using System;
	using System.Collections.Generic;
	using Colors = System.Windows.Media.Colors;
    using System.Windows;
    using Infragistics.Controls.Charts.Util;
    using System.Windows.Controls;
    using System.Linq;
    using Infragistics.Shared;

	internal class StackedSeriesFramePreparer : CategoryFramePreparer
    {
        public StackedSeriesFramePreparer(IIsCategoryBased host)
            : base(host)
        {
        }

        public StackedSeriesFramePreparer(IIsCategoryBased host,
            ISupportsMarkers markersHost,
            IProvidesViewport viewportHost, ISupportsErrorBars errorBarsHost, IBucketizer bucketizingHost)
            : base(host, markersHost, viewportHost, errorBarsHost, bucketizingHost)
        {
        }
        
        protected override ValuesHolder GetValues(PreparationParams p)
        {
            SingleValuesHolder holder = new SingleValuesHolder();
            // Stacked column and bar hosts take their values from the first fragment's
            // ValueColumn; if there are no fragments, the holder's Values is left unassigned.
            if (this.CategoryBasedHost is StackedColumnSeries || this.CategoryBasedHost is StackedBarSeries)
            {
                StackedSeriesBase column = this.CategoryBasedHost as StackedSeriesBase;
                if (column.ActualSeries.Count > 0)
                {
                    holder.Values = column.ActualSeries[0].ValueColumn;
                }
                return holder;
            }
            else
            {
                var values = this.ValuesProvider.ValueColumn;
                holder.Values = values;
            }

            return holder;
        }

        protected override int PrepareData(PreparationParams p,
            ValuesHolder h,
            double offset, bool markers, bool errorBars)
        {
            int pm = 0;
            bool allNaN = false;
            double[] eb;
            bool sort = p.SortingScaler != null;
            Infragistics.Controls.Charts.Util.IDetectsCollisions collisionAvoider = this.CategoryBasedHost.ProvideCollisionDetector();
            bool useHighMarkerFidelity = p.UseHighMarkerFidelity;
            Rect viewportRect = p.EffectiveViewportRect;
            bool hasUnknowns = this.CategoryBasedHost.MayContainUnknowns;
            ScalerParams prms = new ScalerParams(p.WindowRect, p.ViewportRect, p.Scaler.IsInverted, viewportRect);
			ScalerParams prmsY = new ScalerParams(p.WindowRect, p.ViewportRect, p.YScaler.IsInverted, viewportRect);
			prmsY.ReferenceValue = this.CategoryBasedHost.GetHostReferenceValue();

            // Difference in unscaled axis values between pixel positions 2 and 1, that is, axis
            // units per pixel; SortingBucketize uses it to group sorted items.
            double categoryStep = p.Scaler.GetUnscaledValue(2, prms) -
                p.Scaler.GetUnscaledValue(1, prms);

            Rect windowRect = p.WindowRect;
            Rect vp = p.ViewportRect;

			bool isYLog = p.YScaler is NumericAxisBase && ((NumericAxisBase)p.YScaler).IsReallyLogarithmic;

            // The index is passed by ref to SortingBucketize, which can advance it, so the loop
            // may skip buckets.
            for (int index = p.FirstBucket; index <= p.LastBucket; index++)
            {
                double[] bucket;
                if (p.SortingScaler == null)
                {
                    if (!hasUnknowns)
                    {
                        bucket = BucketizingHost.GetBucketWithoutUnknowns(index);
                    }
                    else
                    {
                        bucket = BucketizingHost.GetBucket(index);
                    }
                }
                else
                {
                    bucket = SortingBucketize(p, ref index, h, categoryStep, out allNaN, out eb, offset);                    
                }

				// On a logarithmic Y axis, a bucket whose bucket[1] is zero or negative still goes
				// into the frame but gets no marker; for example, bucket[1] = 0 gives
				// isYValueValid false.
				bool isYValueValid = !isYLog || isYLog && bucket[1] > 0d;

                // the point is ready for plotting, perform the scaling
                var bucketValue = bucket[0];

                if (!double.IsNaN(bucket[0]))
                {
                    ScaleBucketValues(p, bucket, offset, sort, prms, prmsY);
                    p.Frame.Buckets.Add(bucket);


                    // compute frame y values, needed for markers if using tooltips, or fringes
                    int itemIndex = index * p.BucketSize;
                    if (p.SortingScaler != null && p.SortingScaler.SortedIndices != null && itemIndex >= 0 &&
						itemIndex < p.SortingScaler.SortedIndices.Count)
                    {						
                        itemIndex = p.SortingScaler.SortedIndices[itemIndex];
                    }

                    double[] units = bucket;
                    // With high marker fidelity, the marker uses the item's own stacked Y values,
                    // scaled into a separate array, so the bucket already added to the frame stays
                    // unchanged.
                    if (useHighMarkerFidelity && itemIndex < h.Count)
                    {
                        units = new double[bucket.Length];
                        units[0] = bucketValue;
						this.StoreYValues(h, itemIndex, true, p.IsFragment);
                        units[1] = h.TempY0;
                        units[2] = h.TempY1;
                        ScaleBucketValues(p, units, offset, sort, prms, prmsY);

                    }

                    if (markers && isYValueValid)
                    {
                        // The item index is clamped to h.Count - 1 for the template update.
                        // markerBucket is the index of the bucket just added, and pm only counts
                        // markers that were accepted.
                        if (PrepareMarker(p.Frame, units, collisionAvoider, Math.Min(itemIndex, h.Count - 1), pm, p.Frame.Buckets.Count - 1))
                        {
                            ++pm;
                        }
                    }
                }
            }
            return pm;
        }
        protected override bool PrepareMarker(
            CategoryFrame frame,
            double[] bucket,
            Util.IDetectsCollisions collisionAvoider,
            int itemIndex,
            int markerCount,
            int markerBucket)
        {
			double bucketV = bucket[0];
			double v = bucket[1];

			// Bar series swap the axes, so bucket[0] becomes the vertical coordinate and bucket[1]
			// the horizontal one.
			if (this.MarkersHost is IBarSeries)
			{
				v = bucket[0];
				bucketV = bucket[1];				
			}

			// An 11 by 11 box centred on the point acts as the collision area. Any box that
			// overlaps one already accepted by the collision detector is refused.
			Rect r = new Rect(bucketV - 5, v - 5, 11, 11);

			if (double.IsNaN(bucketV) || double.IsNaN(v) ||
				double.IsInfinity(bucketV) || double.IsInfinity(v) ||
				!collisionAvoider.TryAdd(r))
			{
				return false;
			}


            frame.Markers.Add(new Point(bucketV, v));
            this.MarkersHost.UpdateMarkerTemplate(markerCount, itemIndex, markerBucket);
            return true;
        }
    }
}
