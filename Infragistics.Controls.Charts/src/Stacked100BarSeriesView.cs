/*
 * Views a Stacked100BarSeries, keeps a typed reference to the model and uses
 * Stacked100BarBucketCalculator in place of the calculator of StackedBarSeriesView.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class Stacked100BarSeriesView : StackedBarSeriesView
	{
		internal Stacked100BarSeries Stacked100BarModel { get; private set; }

		public Stacked100BarSeriesView(Stacked100BarSeries model)
            : base(model)
        {
            Stacked100BarModel = model;
        }

		internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new Stacked100BarBucketCalculator(this);
        }
	}
}
