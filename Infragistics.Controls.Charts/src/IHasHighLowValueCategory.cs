/*
 * Exposes a pair of double columns, one for high values and one for low values, for implementers
 * that carry both per item.
 */
namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows;

    [SwiftClassBoundInterface]
    internal interface IHasHighLowValueCategory
    {
        IFastItemColumn<double> HighColumn
        {
            get;
        }
        IFastItemColumn<double> LowColumn
        {
            get;
        }
    }
}
