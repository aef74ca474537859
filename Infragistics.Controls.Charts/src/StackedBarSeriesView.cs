/*
 * Views a StackedBarSeries, keeps a typed reference to the model and supplies
 * StackedBarBucketCalculator as its bucket calculator on top of StackedSeriesView.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class StackedBarSeriesView : StackedSeriesView
	{
		internal StackedBarSeries StackedBarModel { get; private set; }

		public StackedBarSeriesView(StackedBarSeries model)
            : base(model)
        {
            StackedBarModel = model;
        }

		internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new StackedBarBucketCalculator(this);
        }
	}
}
