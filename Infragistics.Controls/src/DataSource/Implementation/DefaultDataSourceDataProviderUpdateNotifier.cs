/*
 * Passes each item change (set, insert, remove, clear) straight to the matching On method of the
 * BaseDataSource given at construction, with the same index and items.
 */
using Infragistics.Controls.DataSource;

namespace Infragistics.Controls.DataSource.Implementation {
    internal class DefaultDataSourceDataProviderUpdateNotifier : IDataSourceDataProviderUpdateNotifier, ISupportsDataChangeNotifications {
        /// <summary>
        /// Set once in the constructor; a null owner makes every Notify call throw.
        /// </summary>
        private BaseDataSource _owner;
        public DefaultDataSourceDataProviderUpdateNotifier(BaseDataSource owner) {
            this._owner = owner;
        }
        public void NotifySetItem(int index, object oldItem, object newItem) {
            this._owner.OnSetItem(index, oldItem, newItem);
        }
        public void NotifyClearItems() {
            this._owner.OnClearItems();
        }
        public void NotifyInsertItem(int index, object newItem) {
            this._owner.OnInsertItem(index, newItem);
        }
        public void NotifyRemoveItem(int index, object oldItem) {
            this._owner.OnRemoveItem(index, oldItem);
        }
    }
}
