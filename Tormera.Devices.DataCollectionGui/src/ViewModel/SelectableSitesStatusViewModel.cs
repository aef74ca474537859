using System.Collections.ObjectModel;
using System.ComponentModel;
using Tormera.Common;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    /// <summary>
    /// View model for the selectable sites status data.
    /// </summary>
    internal class SelectableSitesStatusViewModel
      :
      NotifyPropertyChangedBase
    {
        protected readonly SelectableSites _sitesSelectable;

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectableSitesStatusViewModel"/> class.
        /// </summary>
        /// <param name="sitesSelectable">The selectable sites.</param>
        /// <param name="contextMenuDataContext">The context menu data context.</param>
        public SelectableSitesStatusViewModel(
            SelectableSites sitesSelectable,
            object contextMenuDataContext
            )
        {
            _sitesSelectable = sitesSelectable ??
                throw new ArgumentNullException(nameof(sitesSelectable));

            _sitesSelectable.PropertyChanged += PropagateChangeNotifications;
            ContextMenuDataContext = contextMenuDataContext;
        }

        /// <summary>
        /// Gets or sets the context menu data context.
        /// </summary>
        public object ContextMenuDataContext { get; init; }

        /// <summary>
        /// Handles the property changed event and propagates the change notifications.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The event arguments.</param>
        void PropagateChangeNotifications(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(SelectableSites.AvailableItems):
                case nameof(SelectableSites.SortOrder):
                    OnPropertyChanged(args.PropertyName);
                    break;
            }
        }

        /// <summary>
        /// Gets the available items.
        /// </summary>
        public ObservableCollection<SelectableSiteEntry> AvailableItems
        {
            get => _sitesSelectable.AvailableItems;
        }

        /// <summary>
        /// Gets or sets the sort order.
        /// </summary>
        public string SortOrder
        {
            get => _sitesSelectable.SortOrder;
            set => _sitesSelectable.SortOrder = value;
        }
    }
}
