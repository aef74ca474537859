/*
 * Extends the category-axis contract so an implementer can report which CategoryMode it prefers
 * for a given axis.
 */
namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows;

    [WidgetIgnoreDepends("CategoryAxisBase")]
    [SwiftClassBoundInterface]
    internal interface IHasCategoryModePreference : IHasCategoryAxis
    {
        CategoryMode PreferredCategoryMode(CategoryAxisBase axis);
    }
}
