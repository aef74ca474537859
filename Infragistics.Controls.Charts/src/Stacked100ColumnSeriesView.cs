/*
 * Views a Stacked100ColumnSeries, keeps a typed reference to the model and uses
 * Stacked100ColumnBucketCalculator in place of the calculator of StackedColumnSeriesView.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class Stacked100ColumnSeriesView : StackedColumnSeriesView
	{
		internal Stacked100ColumnSeries Stacked100ColumnModel { get; private set; }

		public Stacked100ColumnSeriesView(Stacked100ColumnSeries model)
            : base(model)
        {
            Stacked100ColumnModel = model;
        }

		internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new Stacked100ColumnBucketCalculator(this);
        }
	}
}
