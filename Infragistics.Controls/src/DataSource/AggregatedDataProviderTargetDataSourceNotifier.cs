/*
 * Wraps a data source update notifier so that each change notification is first reported to an
 * aggregated data provider and then passed on unchanged to the wrapped target, if there is one.
 * The provider therefore sees every clear, insert, remove, set and range notification before the
 * target does.
 */
namespace Infragistics.Controls.DataSource
{
    internal class AggregatedDataProviderTargetDataSourceNotifier : IDataSourceUpdateNotifier
    {
        private AggregatedDataProvider _adp;
        private IDataSourceUpdateNotifier _target;
        public IDataSourceUpdateNotifier Target { get { return this._target; } }
        /// <summary>
        /// The target may be null; each method then only informs the provider.
        /// </summary>
        public AggregatedDataProviderTargetDataSourceNotifier(AggregatedDataProvider adp, IDataSourceUpdateNotifier target)
        {
            this._adp = adp;
            this._target = target;
        }
        public void NotifyClearItems()
        {
            this._adp.OnTargetNotifyClearItems();
            if (this._target != null)
            {
                this._target.NotifyClearItems();
            }
        }

        public void NotifyInsertItem(int index, object newItem)
        {
            this._adp.OnTargetNotifyInsertItem(index, newItem);
            if (this._target != null)
            {
                this._target.NotifyInsertItem(index, newItem);
            }
        }

        public void NotifyRemoveItem(int index, object oldItem)
        {
            this._adp.OnTargetNotifyRemoveItem(index, oldItem);
            if (this._target != null)
            {
                this._target.NotifyRemoveItem(index, oldItem);
            }
        }

        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            this._adp.OnTargetNotifySetItem(index, oldItem, newItem);
            if (this._target != null)
            {
                this._target.NotifySetItem(index, oldItem, newItem);
            }
        }

        /// <summary>
        /// Range notifications follow the same order as item notifications: provider first, then
        /// the target with the same start and end indexes.
        /// </summary>
        public void RangeActualized(int startIndex, int endIndex)
        {
            this._adp.OnTargetRangeActualized(startIndex, endIndex);
            if (this._target != null)
            {
                this._target.RangeActualized(startIndex, endIndex);
            }
        }
    }
}
