/*
 * Sits in an attached source's UpdateNotifier slot on behalf of a FlatDataProvider. Each of the
 * five notifications first goes to the matching OnTarget handler on that provider, then to the
 * notifier that was there before, when it is not null. The provider reads Target when detaching to
 * put that earlier notifier back.
 */
namespace Infragistics.Controls.DataSource
{
    internal class FlatDataProviderTargetDataSourceNotifier : IDataSourceUpdateNotifier
    {
        /// <summary>
        /// The provider receives each notification first, so it marks its rows stale before the
        /// earlier notifier is called.
        /// </summary>
        FlatDataProvider _adp;
        public IDataSourceUpdateNotifier Target
        {
            get { return _target; }
        }
        IDataSourceUpdateNotifier _target;
        public FlatDataProviderTargetDataSourceNotifier(FlatDataProvider adp, IDataSourceUpdateNotifier target)
        {
            _adp = adp;
            _target = target;
        }

        public void NotifyClearItems()
        {
            _adp.OnTargetNotifyClearItems();
            if (_target != null)
            {
                _target.NotifyClearItems();
            }
        }

        public void NotifyInsertItem(int index, object newItem)
        {
            _adp.OnTargetNotifyInsertItem(index, newItem);
            if (_target != null)
            {
                _target.NotifyInsertItem(index, newItem);
            }
        }

        public void NotifyRemoveItem(int index, object oldItem)
        {
            _adp.OnTargetNotifyRemoveItem(index, oldItem);
            if (_target != null)
            {
                _target.NotifyRemoveItem(index, oldItem);
            }
        }

        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            _adp.OnTargetNotifySetItem(index, oldItem, newItem);
            if (_target != null)
            {
                _target.NotifySetItem(index, oldItem, newItem);
            }
        }

        /// <summary>
        /// Range reports drive FlattenRange and the window shift in the provider before going to
        /// the wrapped notifier.
        /// </summary>
        public void RangeActualized(int startIndex, int endIndex)
        {
            _adp.OnTargetRangeActualized(startIndex, endIndex);
            if (_target != null)
            {
                _target.RangeActualized(startIndex, endIndex);
            }
        }
    }
}
