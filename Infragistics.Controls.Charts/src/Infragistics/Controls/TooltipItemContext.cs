using System.Windows;

namespace Infragistics.Controls
{
    /// <summary>
    /// A class representing the item context for item tooltips.
    /// The actual item context can be retrieved from the item.
    /// </summary>
    public class TooltipItemContext
    {
        #region Properties

        /// <summary>
        /// Gets or sets the content of the tooltip item of this tooltip item.
        /// </summary>
        /// <value>The subcontent.</value>
        public UIElement SubContent { get; set; }

        /// <summary>
        /// Gets or sets the data item of the tooltip item.
        /// </summary>
        /// <value>The item context.</value>
        public object ItemContext { get; set; }

        #endregion
    }
}
