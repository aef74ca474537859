/*
 * Exposes the trend line type an implementer uses; IHasCategoryTrendline builds on this contract.
 */
namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows;

    [SwiftClassBoundInterface]
    internal interface IHasTrendline
    {
        TrendLineType TrendLineType
        {
            get;
        }
    }
}
