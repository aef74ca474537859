/*
 * Gives StackedAreaSeries a view that adds nothing to StackedSeriesView except a typed
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class StackedAreaSeriesView : StackedSeriesView
	{
		public StackedAreaSeriesView(StackedAreaSeries model)
            : base(model)
        {
        }
	}
}
