/*
 * Gives Stacked100SplineAreaSeries a view that behaves exactly like StackedSplineAreaSeriesView
 * and adds only a typed constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class Stacked100SplineAreaSeriesView : StackedSplineAreaSeriesView
	{
		public Stacked100SplineAreaSeriesView(Stacked100SplineAreaSeries model)
            : base(model)
        {
        }
	}
}
