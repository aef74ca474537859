using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Simplified object structure holding data for a single data value string seen in a Legend element (consisting of a series & an item it references)
    /// </summary>
    internal class LegendItemInfo
    {
        /// <summary>
        /// The string value of the data item in the legend
        /// </summary>
        internal string Text { get; set; }
        /// <summary>
        /// The UI element from the legend that was rendered for the data item 
        /// </summary>
        [Weak]
        internal object LegendItem { get; set; }
        /// <summary>
        /// The series in the chart that the legend displays form
        /// </summary>
        [Weak]
        internal ILegendSeries Series { get; set; }
        /// <summary>
        /// The data item that the legend references
        /// </summary>
        [Weak]
        internal object DataContext { get; set; }
    }
}
