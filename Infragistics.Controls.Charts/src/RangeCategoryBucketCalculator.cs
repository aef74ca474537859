/*
 * Summarises one bucket of a range series as its centre item position plus the lowest and highest
 * of all its low and high values. A bucket covers BucketSize consecutive items starting at index
 * times BucketSize, clipped to the shorter of the two columns. GetBucketWithoutUnknowns treats
 * every value as a number, while GetBucket skips NaN values and reports a bucket only once both a
 * minimum and a maximum were found. An empty or all-unknown bucket yields three NaN values.
 */
using System;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Charts
{
	internal class RangeCategoryBucketCalculator : CategoryBucketCalculator
	{
		[Weak]
		internal RangeCategorySeriesView RangeView { get; set; }

		internal RangeCategoryBucketCalculator(RangeCategorySeriesView view)
			: base(view)
		{
			this.RangeView = view;
		}

		internal override double[] GetBucketWithoutUnknowns(int index)
		{
			bool reverse = false;
			RangeCategorySeries series = this.View.CategoryModel as RangeCategorySeries;
			Infragistics.IFastItemColumn<double> lowCol = series.LowColumn;
			Infragistics.IFastItemColumn<double> highCol = series.HighColumn;
			int lowColCount = series.LowColumn != null ? series.LowColumn.Count : 0;
			int highColCount = series.HighColumn != null ? series.HighColumn.Count : 0;
			// Only items present in both columns count, so both can be indexed up to n; a missing
			// column makes n zero and every bucket NaN.
			int n = Math.Min(lowColCount, highColCount);
			int start = index * this.BucketSize;
			// Example: BucketSize 4, index 2, n 10 gives start 8 and end min(11, 9) = 9, so the
			// centre reported is 8.5.
			int end = Math.Min(start + this.BucketSize - 1, n - 1);
			double min = double.MaxValue;
			double max = double.MinValue;
			bool firstTime = true;
			double low = 0d, high = 0d;
			if (start <= end)
			{
				double a, b;
				for (int j = start; j <= end; j++)
				{
					low = lowCol[j];
					high = highCol[j];
					// Each pair is ordered so a is the smaller value, since an item's low may
					// exceed its high.
					if (low < high)
					{
						a = low;
						b = high;
					}
					else
					{
						b = low;
						a = high;
					}
					if (!firstTime)
					{
						min = min < a ? min : a;
						max = max > a ? max : a;
						min = min < b ? min : b;
						max = max > b ? max : b;
					}
					else
					{
						min = Math.Min(min, a);
						max = Math.Max(max, a);
						max = Math.Max(max, b);
						min = Math.Min(min, b);
						firstTime = false;
					}
				}
			}

			if (reverse && high < low)
			{
				double swap = min;
				min = max;
				max = swap;
			}

			// Any item in range sets firstTime to false, so a bucket past the data end returns
			// NaN.
			if (!firstTime)
				return new double[] { 0.5 * (start + end), min, max };

			return new double[] { double.NaN, double.NaN, double.NaN };
		}

		internal override double[] GetBucket(int index)
		{
			bool reverse = false;
			RangeCategorySeries series = this.View.CategoryModel as RangeCategorySeries;
			Infragistics.IFastItemColumn<double> lowCol = series.LowColumn;
			Infragistics.IFastItemColumn<double> highCol = series.HighColumn;
			int lowColCount = series.LowColumn != null ? series.LowColumn.Count : 0;
			int highColCount = series.HighColumn != null ? series.HighColumn.Count : 0;
			int n = Math.Min(lowColCount, highColCount);
			int start = index * this.BucketSize;
			int end = Math.Min(start + this.BucketSize - 1, n - 1);
			// Starting at NaN rather than the extreme doubles lets the loop tell "nothing seen
			// yet" from a real value.
			double min = double.NaN;
			double max = double.NaN;
			bool firstTime = true;
			bool hasA = false, hasB = false;
			double low = 0d, high = 0d;
			if (start <= end)
			{
				double a, b;
				for (int j = start; j <= end; j++)
				{
					low = lowCol[j];
					high = highCol[j];

					// When either value is NaN the comparison is false, so a takes high and b
					// takes low.
					if (low < high)
					{
						a = low;
						b = high;
					}
					else
					{
						b = low;
						a = high;
					}
					if (!firstTime)
					{
						if (!double.IsNaN(a))
						{
							min = min < a ? min : a;
							max = max > a ? max : a;
						}
						if (!double.IsNaN(b))
						{
							min = min < b ? min : b;
							max = max > b ? max : b;
						}
					}
					else
					{
						if (!double.IsNaN(a))
						{
							min = double.IsNaN(min) ? a : Math.Min(min, a);
							max = double.IsNaN(max) ? a : Math.Max(max, a);
							hasA = true;
						}
						if (!double.IsNaN(b))
						{
							min = double.IsNaN(min) ? b : Math.Min(min, b);
							max = double.IsNaN(max) ? b : Math.Max(max, b);
							hasB = true;
						}

						// A pair with only one numeric value fills just one of a and b, so later
						// items keep coming through this branch until the other one is filled;
						// min and max still cover every numeric value seen so far.
						if (hasA && hasB)
							firstTime = false;
					}
				}
			}

			if (high < low && reverse)
			{
				double swap = min;
				min = max;
				max = swap;
			}

			if (!firstTime)
				return new double[] { 0.5 * (start + end), min, max };

			return new double[] { double.NaN, double.NaN, double.NaN };
		}
	}
}
