/*
 * Gives StackedLineSeries a view that adds nothing to StackedSeriesView except a typed
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class StackedLineSeriesView : StackedSeriesView
	{
		public StackedLineSeriesView(StackedLineSeries model)
            : base(model)
        {
        }
	}
}
