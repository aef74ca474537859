using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The collection of <see cref="ChartSelection"/> instances.
    /// </summary>
    [JAVAWidget]
	[TSWidget]
	[HybridJavaWidget]
    public class ChartSelectedItemCollection : ObservableCollection<ChartSelection>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChartSelectedItemCollection"/> class.
        /// </summary>
        public ChartSelectedItemCollection()
        {
        }

        /// <summary>
        /// Occurs when the collection is resetting (via the Clear method) and when items are about to be removed from the collection.
        /// </summary>
        public event EventHandler<EventArgs> CollectionResetting;

        /// <summary>
        ///  Removes all elements from the collection.
        /// </summary>
        protected override void ClearItems()
        {
            if (this.CollectionResetting != null)
            {
                this.CollectionResetting(this, null);
            }

            base.ClearItems();
        }
    }
}
