using System.Windows;
namespace Infragistics.Controls.Charts
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    /// <summary>
    /// A context describing an item shown in a data tooltip.
    /// </summary>
    public class DataTooltipItemContext
    {
        public UIElement SubContent
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the item associated with the current tooltip item context.
        /// </summary>
        public object ItemContext
        {
            get;
            set;
        }
    }
}
