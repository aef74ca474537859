/*
 * Summarizes the indicator column in fixed-size slices: bucket n covers indices n*BucketSize up to
 * the column's last index, and yields its midpoint position with the lowest and highest values in
 * it, skipping NaN gaps.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <exclude/>
    internal class FinancialIndicatorBucketCalculator : FinancialBucketCalculator
    {
        internal FinancialIndicatorBucketCalculator(FinancialSeriesView view) : base(view)
        {
            IndicatorView = (FinancialIndicatorView)view;
        }

        [Weak]
        protected FinancialIndicatorView IndicatorView { get; set; }

        public override double[] GetBucket(int index)
        {
            int start = index * BucketSize;
            // Clamping keeps the last bucket inside the column; e.g. BucketSize 4, index 2 and 10
            // values give start 8, end 9 and midpoint 8.5.
            int end = Math.Min(start + BucketSize - 1, IndicatorView.IndicatorModel.IndicatorColumn.Count - 1);

            double min = double.NaN;
            double max = double.NaN;

            for (int i = start; i <= end; i++)
            {
                double v = (double)IndicatorView.IndicatorModel.IndicatorColumn[i];
                // Until a real value appears, min and max just copy the current value, so leading
                // NaNs leave them NaN and the first real value seeds both.
                if (!double.IsNaN(min))
                {
                    if (!double.IsNaN(v))
                    {
                        min = Math.Min(min, v);
                        max = Math.Max(max, v);
                    }
                }
                else
                {
                    min = v;
                    max = v;
                }
            }

            if (!double.IsNaN(min))
            {
                return new[] { 0.5 * (start + end), min, max };
            }

            // Reached when every value in the slice is NaN or start lies past the column's end.
            return new[] { double.NaN, double.NaN, double.NaN };
        }
    }
}
