/*
 * Gives Stacked100AreaSeries a view that behaves exactly like StackedAreaSeriesView and adds only
 * a typed constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class Stacked100AreaSeriesView : StackedAreaSeriesView
	{
		public Stacked100AreaSeriesView(Stacked100AreaSeries model)
            : base(model)
        {
        }
	}
}
