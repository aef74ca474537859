/*
 * Views a StackedColumnSeries with StackedColumnBucketCalculator, and renders the model again once
 * a template is provided and the base view has handled it.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class StackedColumnSeriesView : StackedSeriesView
	{
		public StackedColumnSeriesView(StackedColumnSeries model)
            : base(model)
        {
        }

		internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new StackedColumnBucketCalculator(this);
        }

		protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

			Model.RenderSeries();
        }
	}
}
