using System.Collections.ObjectModel;
using System.ComponentModel;
using Tormera.Common;
using Tormera.Common.WPF.Behaviors;
using Tormera.Common.WPF.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    /// <summary>
    /// Represents the view model for the selectable sites grid.
    /// </summary>
    internal class SelectableSitesGridViewModel : NotifyPropertyChangedBase
    {
        protected readonly SelectableSites _sitesSelectable;
        private ColumnsSelectorDetails _columnDetails;
        private string _currentSort;

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectableSitesGridViewModel"/> class.
        /// </summary>
        /// <param name="sitesSelectable">The selectable sites.</param>
        /// <param name="userPreferenceContext">The user preference context.</param>
        /// <param name="contextMenuDataContext">The context menu data context.</param>
        public SelectableSitesGridViewModel(
            SelectableSites sitesSelectable,
            IContext userPreferenceContext,
            object contextMenuDataContext
            )
        {
            _sitesSelectable = sitesSelectable ?? 
               throw new ArgumentNullException(nameof(sitesSelectable));

            ArgumentNullException.ThrowIfNull(userPreferenceContext);
            _columnDetails = new ColumnsSelectorDetails(SiteExplorerGridColumnSource.Default, userPreferenceContext)
            { OrderPropertyName = "SiteExplorerVisibleGridColumns" };

            _currentSort = _sitesSelectable.SortOrder;
            SortManager = new GridSortManager(SiteExplorerGridColumnSource.Default)
            {
                ItemSortOrder = _currentSort
            };

            _sitesSelectable.PropertyChanged += PropagateChangeNotifications;

            ContextMenuDataContext = contextMenuDataContext;
        }

        /// <summary>
        /// Gets or sets the context menu data context.
        /// </summary>
        public object ContextMenuDataContext { get; init; }

        /// <summary>
        /// Handles the propagation of change notifications.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The event arguments.</param>
        void PropagateChangeNotifications(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(SelectableSites.SortOrder):
                    SortOrder = _sitesSelectable.SortOrder;
                    break;
                case nameof(SelectableSites.AvailableItems):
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
            get => _currentSort;
            set
            {
                if (SetField(ref _currentSort, value))
                {
                    _sitesSelectable.SortOrder = value;
                    SortManager.ItemSortOrder = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the column details.
        /// </summary>
        public ColumnsSelectorDetails ColumnDetails
        {
            get => _columnDetails;
            set => SetField(ref _columnDetails, value);
        }

        /// <summary>
        /// Gets the sort manager.
        /// </summary>
        public GridSortManager SortManager { get; }
    }
}
