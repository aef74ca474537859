namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;

    /// <summary>
    /// Describes The Way Interactions Of The Legend Affect Various Series.
    /// </summary>
    [WidgetEnum, XamWidget, UwpWidget, WFWidget, DontHide]
    public enum LegendHighlightingMode
    {
        /// <summary>
        /// The framework is allowed to decide what's the best option.
        /// </summary>
        Auto, 

        /// <summary>
        /// Never highlight.
        /// </summary>
        None, 

        /// <summary>
        /// Always highlight.
        /// </summary>
        MatchSeries
    }
}
