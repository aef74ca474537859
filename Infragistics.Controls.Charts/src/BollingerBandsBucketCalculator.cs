/*
 * Averages the view model's average and deviation columns over each bucket of consecutive points
 * to give one Bollinger band entry. The constructor casts the view to BollingerBandsOverlayView,
 * so any other view type throws there.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	internal class BollingerBandsBucketCalculator : FinancialBucketCalculator
	{
		public BollingerBandsBucketCalculator(FinancialSeriesView view)
            : base(view) 
        {
            this.BollingerView = (BollingerBandsOverlayView)view;
        }

		[Weak]
		protected BollingerBandsOverlayView BollingerView { get; set; }

        /// <summary>
        /// an overriden method which handles receiving buckets
        /// </summary>
        public override double[] GetBucket(int index)
        {
            int firstIndex = index * this.BucketSize;
            // The last bucket is clipped to the item count; for example, BucketSize 10, index 3
            // and 35 items give indices 30 to 34.
            int lastIndex = Math.Min(firstIndex + this.BucketSize - 1, this.View.FinancialModel.FastItemsSource.Count - 1);

            if (firstIndex <= lastIndex)
            {
                double multiplier = this.BollingerView.BollingerBandsOverlayModel.Multiplier;

                double average = 0;
                double deviation = 0;
                int divider = 0;

                for (int i = firstIndex; i <= lastIndex; i++)
                {
                    // A point where either column is NaN is skipped and not counted in the
                    // divider.
                    if (!double.IsNaN(this.BollingerView.BollingerBandsOverlayModel.AverageColumn[i])
                        && !double.IsNaN(BollingerView.BollingerBandsOverlayModel.DeviationColumn[i]))
                    {
                        average += this.BollingerView.BollingerBandsOverlayModel.AverageColumn[i];
                        deviation += this.BollingerView.BollingerBandsOverlayModel.DeviationColumn[i];
                        divider++;
                    }
                }

                if (divider > 0)
                {
                    average /= divider;
                    deviation /= divider;

                    // The x position is the bucket's middle index; the outer bands sit the mean
                    // deviation times the multiplier below and above the mean.
                    return new double[] { 0.5 * (firstIndex + lastIndex), average - deviation * multiplier, average, average + deviation * multiplier };
                }
            }

            // A bucket past the data or with no usable points returns four NaNs.
            return new double[] { double.NaN, double.NaN, double.NaN, double.NaN };
        }
	}
}
