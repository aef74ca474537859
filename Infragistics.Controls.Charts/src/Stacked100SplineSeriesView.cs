/*
 * Gives Stacked100SplineSeries a view that behaves exactly like StackedSplineSeriesView and adds
 * only a typed constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class Stacked100SplineSeriesView : StackedSplineSeriesView
	{
		public Stacked100SplineSeriesView(Stacked100SplineSeries model)
            : base(model)
        {
        }
	}
}
