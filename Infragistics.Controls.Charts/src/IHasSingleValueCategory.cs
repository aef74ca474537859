/*
 * Exposes one double column of per-item values for implementers that carry a single value per
 * item.
 */
namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows;

    [SwiftClassBoundInterface]
    internal interface IHasSingleValueCategory
    {
        IFastItemColumn<double> ValueColumn
        {
            get;
        }
    }
}
