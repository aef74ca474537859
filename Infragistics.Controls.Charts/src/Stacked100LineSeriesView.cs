/*
 * Gives Stacked100LineSeries a view that behaves exactly like StackedLineSeriesView and adds only
 * a typed constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class Stacked100LineSeriesView : StackedLineSeriesView
	{
		public Stacked100LineSeriesView(Stacked100LineSeries model)
            : base(model)
        {
        }
	}
}
