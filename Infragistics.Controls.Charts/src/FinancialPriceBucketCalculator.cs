/*
 * Groups consecutive financial items into fixed-size buckets and reduces each bucket to one open,
 * high, low, close bar for the view's financial model. GetBucket derives the item range from the
 * bucket index and BucketSize. It reads the open from the first item and the close from the last,
 * and scans every item in between for the extremes. When the range is empty, it returns NaN in all
 * five slots.
 */
using System;
using System.Windows;
using System.Linq;

namespace Infragistics.Controls.Charts
{ 
    internal class FinancialPriceBucketCalculator : FinancialBucketCalculator
    {
        #region Constructor
        public FinancialPriceBucketCalculator(FinancialSeriesView view)
            : base(view)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Calculates the array of {dataValue, leftValue (open), rightValue (high), bottomValue (low), topValue (close)} 
        /// for a given bucket index into the array.
        /// </summary>
        /// <param name="index">The index of the element into an array of buckets. </param>
        /// <returns>Also assumes that count and length >= 1.</returns>
        public override double[] GetBucket(int index)
        {
            // Example: with BucketSize 5, bucket 2 starts at item 10.
            int lowPosition = index * BucketSize;
            // Clamped so the last bucket stops at the final item: with 12 items, bucket 2 spans 10
            // to 11 rather than 10 to 14. An empty source makes this -1.
            int highPosition = (int)Math.Min(lowPosition + BucketSize - 1, View.FinancialModel.FastItemsSource.Count - 1);

            // Rejects a bucket that starts past the last item, a negative index, and an empty
            // source, whose highPosition is -1.
            if (lowPosition <= highPosition && lowPosition >= 0 && highPosition >= 0)
            {
                double open = View.FinancialModel.OpenColumn[lowPosition];
                // Starting from the infinities lets any finite value from the first item replace
                // them in the loop.
                double high = Double.NegativeInfinity;
                double low = Double.PositiveInfinity;
                double close = View.FinancialModel.CloseColumn[highPosition];

                // Both ends are inclusive, so a one-item bucket still sets high and low from that
                // item.
                for (int i = lowPosition; i <= highPosition; i++)
                {
                    high = Math.Max(high, View.FinancialModel.HighColumn[i]);
                    low = Math.Min(low, View.FinancialModel.LowColumn[i]);
                }

                // Widens the range to include the open and close as well, in case the high and low
                // columns do not bound them. A NaN in any value read makes the result NaN, because
                // Math.Min and Math.Max propagate NaN.
                low = Math.Min(Math.Min(open, close), low);
                high = Math.Max(Math.Max(open, close), high);

                // The first slot is the midpoint of the item positions, so items 10 to 11 give
                // 10.5 and the bar sits at the center of its bucket.
                return new double[] { 0.5 * (lowPosition + highPosition), open, high, low, close };
            }

            // Returns all NaN rather than throwing when the range is empty.
            return new double[] { Double.NaN, Double.NaN, Double.NaN, Double.NaN, Double.NaN };
        }
        #endregion
    }
}
