/*
 * Exposes a category axis together with two numbers a caller reads alongside it: an offset value
 * and a category width.
 */
namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows;

    [WidgetIgnoreDepends("CaetegoryAxisBase")]
    [SwiftClassBoundInterface]
    internal interface IHasCategoryAxis
    {
        CategoryAxisBase CategoryAxis { get; }

        double GetOffsetValue();
        double GetCategoryWidth();
    }
}
