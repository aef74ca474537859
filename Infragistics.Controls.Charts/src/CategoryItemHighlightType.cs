using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Used to identify whether a highlight should be visualized via a shape or a marker
    /// </summary>
    #region Documentation
    /// <remarks>
    /// <para>See topic <see cref="CategorySeries.HighlightedItemsSource"/> for more information and a UI example.</para>
    /// </remarks> 
    #endregion
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum CategoryItemHighlightType
    {
        /// <summary>
        /// Underlying implementation should try to determine the highlight type automatically.
        /// </summary>
        Auto,

        /// <summary>
        /// Highlight should be visualized as a highlighted marker.
        /// </summary>
        Marker,

        /// <summary>
        /// Highlight should be visualized as a highlighted shape.
        /// </summary>
        Shape,
    }
}
