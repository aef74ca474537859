/*
 * Groups consecutive radial values into buckets of BucketSize, reading the values from the
 * anchored view's model. For each bucket it reports the centre position together with the minimum
 * and maximum value.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	internal class AnchoredRadialBucketCalculator : RadialBucketCalculator
	{
		[Weak]
		AnchoredRadialSeriesView AnchoredView { get; set; }

		public AnchoredRadialBucketCalculator(AnchoredRadialSeriesView view) : base(view) 
		{
			this.AnchoredView = view;
		}

		public override double[] GetBucket(int index)
		{
			IFastItemColumn<double> values = this.AnchoredView.AnchoredRadialModel.ValueColumn;
			// Both ends are clamped to the last value; for example, BucketSize 4, index 2 and 10
			// values give the range 8 to 9 with centre 8.5.
			int startIndex = System.Math.Min(index * this.BucketSize, values.Count - 1);
			int endIndex = System.Math.Min(startIndex + this.BucketSize - 1, values.Count - 1);
			double min = double.NaN;
			double max = double.NaN;
			for (int i = startIndex; i <= endIndex; i++)
			{
				double value = values[i];
				// min stays NaN until the first non-NaN value seeds both min and max; any NaN
				// values after that are skipped.
				if (!double.IsNaN(min))
				{
					if (!double.IsNaN(value))
					{
						min = System.Math.Min(min, value);
						max = System.Math.Max(max, value);
					}
				}
				else
				{
					min = value;
					max = value;
				}
			}
			if (!double.IsNaN(min))
			{
				return new double[]
				{
					0.5 * (startIndex + endIndex),
					min,
					max
				};
			}
			// A bucket made only of NaN values still reports its centre, with NaN for min and max.
			return new double[]
			{
				0.5 * (startIndex + endIndex),
				double.NaN,
				double.NaN
			};
		}
	}
}
