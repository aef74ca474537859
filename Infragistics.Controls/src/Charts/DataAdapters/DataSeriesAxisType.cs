using System;

namespace Infragistics.Controls.Charts.DataAdapters
{
    /// <summary>
    /// Defines the primary axis scaling mode.
    /// </summary>
	[global::System.Runtime.CompilerServices.TSWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataSeriesAxisType
    {
        /// <summary>Each category has a clearly defined index on the axis, determining the sort order.</summary>
        Category,

        /// <summary>Data is positioned independently of each other by a scalar value (i.e. a floating-point number).</summary>
        Linear,

        /// <summary>Values are positioned in respect to scalar values but each value is powered to a particular power (i.e. value to the X power).</summary>
        Logarithmic,

        /// <summary>Values are DateTime but can be arbitrary separation. They position in scalar fashion.</summary>
        ContinuousDateTime,

        /// <summary>Values must be created at regular intervals.</summary>
        DiscreteDateTime
    }
}
