/*
 * Splits a category series' values into fixed-size buckets and tells style-override events which
 * part of the data they apply to. The two Init methods store the bucket size and first-bucket
 * offset, then hand off to the base class. PopulateArgsBounds reads those two fields through
 * GetBucketBounds, so an Init call must come before it. The Create methods keep typed references
 * to the event args objects they return. PopulateArgsBounds then fills those args with either an
 * index range or a date range for one bucket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DataColl = System.Collections.IEnumerable;
using Runtime = System.Runtime;
namespace Infragistics.Controls.Charts
{
	using System.Linq;
	
	
	/// <summary>
	/// Represents a class for preparing and configurating various items related to rendering of a <see cref="CategorySeries"/>.
	/// </summary>
	[WidgetIgnoreDependsAttribute("MarkerSeries")]
	[WidgetIgnoreDependsAttribute("CategorySeries")]
	[WidgetIgnoreDependsAttribute("CategoryAxisBase")]
	[WidgetIgnoreDependsAttribute("CategoryDateTimeXAxis")]
	public class CategorySeriesRenderManager : Infragistics.Controls.Charts.SeriesRenderManager
	{
		/// <summary>
		/// The number of values in each bucket.
		/// </summary>
		public int BucketSize;

		/// <summary>
		/// The index of the first bucket.
		/// </summary>
		public int FirstBucket;

		/// <summary>
		/// Creates an instance of <see cref="AssigningCategoryMarkerStyleEventArgs"/>.
		/// </summary>
		/// <returns>The created arguments.</returns>
		protected override AssigningSeriesStyleEventArgsBase CreateMarkerOverrideArgs()
		{
			// The typed reference is kept in a public field so callers can set category-specific
			// properties on the same object the base class gets back.
			this.CategoryMarkerOverrideArgs = new AssigningCategoryMarkerStyleEventArgs();
			return this.CategoryMarkerOverrideArgs;
		}

		/// <summary>
		/// Creates an instance of <see cref="AssigningCategoryStyleEventArgs"/>.
		/// </summary>
		/// <returns>The created arguments.</returns>
		protected override AssigningSeriesShapeStyleEventArgsBase CreateShapeStyleOverrideArgs()
		{
			// Like the marker args, the shape args object is both returned and kept in the field.
			this.CategoryOverrideArgs = new AssigningCategoryStyleEventArgs();
			return this.CategoryOverrideArgs;
		}

	

		/// <summary>
		/// The override args to for changing markers.
		/// </summary>
		public AssigningCategoryMarkerStyleEventArgs CategoryMarkerOverrideArgs;


		/// <summary>
		/// The override args to for changing shapes.
		/// </summary>
		public AssigningCategoryStyleEventArgs CategoryOverrideArgs;

		/// <summary>
		/// Inits the render settings for the markers.
		/// </summary>
		/// <param name="source">The marker series.</param>
		/// <param name="shouldOverrideMarkerStyle">if set to <c>true</c> [should override marker style].</param>
		/// <param name="getItems">A function that returns the prepared item renderers and items.</param>
		/// <param name="size">The bucket size.</param>
		/// <param name="first">The first bucket.</param>
		public void InitCategoryMarkerRenderSettings(MarkerSeries source, bool shouldOverrideMarkerStyle, GetCategoryItemsHandler getItems, int size, int first)
		{
			// These are set before the base call so the bucket layout is already in place when
			// PopulateArgsBounds runs later.
			this.BucketSize = size;
			this.FirstBucket = first;
			base.InitMarkerRenderSettings(source, shouldOverrideMarkerStyle, getItems);
		}

		/// <summary>
		/// Inits the render settings for the shape.
		/// </summary>
		/// <param name="source">The series.</param>
		/// <param name="shouldOverrideCategoryStyle">if set to <c>true</c> [should override series style].</param>
		/// <param name="getItems">A function that returns the prepared item renderers and items.</param>
		/// <param name="size">The bucket size.</param>
		/// <param name="first">The first bucket.</param>
		public void InitCategoryRenderSettings(Series source, bool shouldOverrideCategoryStyle, GetCategoryItemsHandler getItems, int size, int first)
		{
			this.BucketSize = size;
			this.FirstBucket = first;
			base.InitRenderSettings(source, shouldOverrideCategoryStyle, getItems);
		}

		/// <summary>
		/// Gets the bucket bounds.
		/// </summary>
		/// <param name="count">The count.</param>
		/// <param name="bucket">The bucket.</param>
		/// <returns>The first and last index of the bucket.</returns>
		protected internal int[] GetBucketBounds(int count, int bucket)
		{
			// Example: BucketSize 3, FirstBucket 2, count 20, bucket 1 gives start 3 and end 5.
			// The offset is 6, so the result is firstIndex 9 and lastIndex 11.
			int size = this.BucketSize;
			// Each step is clamped to count - 1, so no index can go past the last value. When
			// count is 0, both bounds come out as -1.
			int start =  Math.Min( bucket * size, count - 1);
			int end =  Math.Min(start + size - 1, count - 1);
			// Adding FirstBucket * size turns a bucket number counted from the first bucket into
			// an absolute value index.
			int firstIndex =  Math.Min(start + this.FirstBucket * size, count - 1);
			int lastIndex =  Math.Min(end + this.FirstBucket * size, count - 1);
			return new int[] { firstIndex, lastIndex };
		}

		/// <summary>
		/// Populates the arguments bounds.
		/// </summary>
		/// <param name="args">The args.</param>
		/// <param name="isSorting">if set to true, applying a sorting filter instead.</param>
		/// <param name="buckets">The buckets.</param>
		/// <param name="bucketIndex">Index of the bucket.</param>
		/// <param name="valueCount">The value count.</param>
		/// <param name="categoryAxis">The category axis.</param>
		/// <param name="axisParams">The axis scaler parameters.</param>
		/// <param name="isThumbnail">Whether a thumbnail is rendered.</param>
		/// <param name="isMarker">Whether a marker is rendered.</param>
		/// <param name="currentIndex">The current index.</param>
		public void PopulateArgsBounds(AssigningSeriesStyleEventArgsBase args, bool isSorting, List<double[]> buckets, int bucketIndex, int valueCount, CategoryAxisBase categoryAxis, ScalerParams axisParams, bool isThumbnail, bool isMarker, int currentIndex)
		{
			// A bucket index of -1 means the whole series. In sorting mode it takes the axis's
			// full date span, and otherwise it takes indices 0 to valueCount - 1.
			if (bucketIndex == -1)
			{
				if (isSorting)
				{
					args.HasDateRange = true;
					// The casts require the axis to return DateTime values; any other type throws
					// InvalidCastException.
					args.StartDate = (DateTime)categoryAxis.ResolveActualMinimumValue();
					args.EndDate = (DateTime)categoryAxis.ResolveActualMaximumValue();
					return;
				}
				args.HasDateRange = false;
				args.StartIndex = 0;
				args.EndIndex = valueCount - 1;
				return;
			}
			else
			{
				if (isSorting)
				{
					// The first element of a bucket array is passed as a scaled axis value.
					// GetUnscaledValue turns it back into a number that is used as DateTime ticks.
					long startTicks = (long)categoryAxis.GetUnscaledValue((double)buckets[bucketIndex][0], axisParams);
					long endTicks = startTicks;
					// The end date is the start of the next bucket. For the last bucket, start and
					// end are the same.
					if (bucketIndex + 1 < buckets.Count)
					{
						endTicks = (long)categoryAxis.GetUnscaledValue((double)buckets[bucketIndex + 1][0], axisParams);
					}
					args.HasDateRange = true;
					// Clamping the ticks into the DateTime range is needed because the DateTime
					// constructor throws ArgumentOutOfRangeException for ticks outside it.
					args.StartDate = new DateTime(Math.Min(DateTime.MaxValue.Ticks, Math.Max(DateTime.MinValue.Ticks, startTicks)));
					args.EndDate = new DateTime(Math.Min(DateTime.MaxValue.Ticks, Math.Max(DateTime.MinValue.Ticks, endTicks)));
					// When the axis is inverted, the two dates are swapped.
					if (categoryAxis.IsInverted)
					{
						DateTime endDate = args.EndDate;
						args.EndDate = args.StartDate;
						args.StartDate = endDate;
					}
					// In date-range mode the index fields still get the current item index as both
					// start and end.
					if (isMarker)
					{
						args.StartIndex = currentIndex;
						args.EndIndex = currentIndex;
						return;
					}
					args.StartIndex = currentIndex;
					args.EndIndex = currentIndex;
					return;
				}
				else
				{
					// Markers get only the single current index, not the bucket's range.
					if (isMarker)
					{
						this.GetBucketBounds(valueCount, bucketIndex);
						args.StartIndex = currentIndex;
						args.EndIndex = currentIndex;
						return;
					}
					// Shapes cover the full index range of the bucket, clamped to the value count.
					int[] bounds = this.GetBucketBounds(valueCount, bucketIndex);
					args.HasDateRange = false;
					args.StartIndex = bounds[0];
					args.EndIndex = bounds[1];
					return;
				}
			}
		}
	}
}
