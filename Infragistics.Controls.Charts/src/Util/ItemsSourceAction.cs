using System.Runtime.CompilerServices;
using System.Windows;
using String = System.String;

namespace Infragistics.Controls.Charts.Util
{
    /// <summary>
    /// Specifies the action that occurred when a list changed.
    /// </summary>
    public enum ItemsSourceAction
    {
        /// <summary>
        /// An item was removed from the collection.
        /// </summary>
        Remove,
        /// <summary>
        /// An item was added to the collection.
        /// </summary>
        Insert,
        /// <summary>
        /// An item was replaced in the collection.
        /// </summary>
        Replace,
        /// <summary>
        /// An item's properties were changed but the details are unknown.
        /// </summary>
        Change,
        /// <summary>
        /// The entire collection is changed.
        /// </summary>
        Reset
    }
}
