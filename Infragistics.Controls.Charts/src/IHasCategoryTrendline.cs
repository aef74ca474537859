/*
 * Extends IHasTrendline with what a category trend line needs: the object that prepares it, a
 * period and whether the layout is vertical.
 */
namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;
    using System.Windows;
    using Infragistics.Collections.Services;
    using System.Windows.Controls;

    internal interface IHasCategoryTrendline : IHasTrendline
    {
        IPreparesCategoryTrendline TrendlinePreparer
        {
            get;
        }

        int TrendLinePeriod { get; }
        bool IsVertical { get; }
    }
}
