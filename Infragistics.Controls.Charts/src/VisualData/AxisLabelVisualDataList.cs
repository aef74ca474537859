/*
 * A named list of axis label records that adds no behavior of its own.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.VisualData
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class AxisLabelVisualDataList : List<AxisLabelVisualData>
    {
    }
}
