/*
 * Backs the site list grid. It holds a selection wrapper over the site entries, the shared site
 * column set, and the column order and sort order, both of which are read from and written back to
 * an IPropertyService. The constructor runs InitializeObjectsValues, which turns the stored
 * comma-separated column names into Id order before ColumnsDetails is built. Changing the column
 * order or the sort order later writes the new value straight back to the stored properties.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;
using Tormera.Common.WPF.Behaviors;
using Tormera.Common.WPF.ViewModel;
using Tormera.Common.Registration;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.Properties;
using log4net;
using System.Windows.Data;

namespace Tormera.Viper.DataExplorer.ViewModel;

public class SiteListViewModel : NotifyPropertyChangedBase
{
    private readonly ILog _logger = LogManager.GetLogger(typeof(SiteListViewModel));
    private readonly IPropertyService _properties;
    /// <summary>
    /// Holds column Ids in display order, not positions; for example [2, 8] means Site Name, then
    /// City.
    /// </summary>
    private int[] _columnOrderArray;
    private string _filterText;

    public ListSelectionViewModel<SiteEntryViewModel, SelectableSiteEntry> Sites { get; private set; }

    public string Filter_Text { get => _filterText; set => SetField(ref _filterText, value); }

    /// <summary>
    /// Starts true, and every change to SelectedItems sets it to true again; nothing in this class
    /// sets it back to false.
    /// </summary>
    public bool selectionChange { get; set; } = true;

    public ColumnsSelectorDetails ColumnsDetails { get; private set; }
    public SiteListColumnSource ColumnSource { get; private set; }
    public GridSortManager ColumnSortManager { get; private set; }

    /// <summary>
    /// Keeps the raw comma-separated string from the last GetColumnOrderProperty call.
    /// </summary>
    public string StoredOrder { get; set; }
    public int[] ColumnOrderArray 
    { 
        get => _columnOrderArray;
        set
        {
            // The order is saved only when SetField reports a change. Because
            // SetInitialColumnOrder also goes through this setter, loading can rewrite the stored
            // string right away, with any unmatched names removed.
            if(SetField(ref _columnOrderArray, value))
                SaveNewColumnOrder();
        }
    }

    /// <summary>
    /// SaveNewColumnOrder writes this same key as a literal, so the two must be changed together.
    /// </summary>
    public string OrderPropertyName { get => "SiteColumns.Order"; }
    public FiltersChangeManager FiltersChangeManager { get; set; }
    public string SubMenuTitle { get; private set; }

    public SiteListViewModel(IPropertyService properties)
    {
        _properties = properties;
        InitializeObjectsValues();

        //  Collection isn't on UI thread, this ensures the ObservableCollection raises PropertyChanged when the
        //  collection is changed on the background thread by allowing the changes to be dispatched on the UI thread.
        WpfHelper.TriggerOnUiThread(()=> { BindingOperations.EnableCollectionSynchronization(Sites.AvailableItems, Sites); });
    }

    private void OnSitesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        selectionChange = true;
    }

    /// <summary>
    /// Steps depend on order: ColumnSource must be set before SetInitialColumnOrder looks names up
    /// in it, and ColumnsDetails takes ColumnOrderArray only after that load. Calling this again
    /// replaces Sites, while the constructor's collection synchronization applies to the instance
    /// created first.
    /// </summary>
    public void InitializeObjectsValues()
    {
        SubMenuTitle = Resources.SiteListViewModel_SubMenuTitle;
        Sites = new ListSelectionViewModel<SiteEntryViewModel, SelectableSiteEntry>(c => new SelectableSiteEntry(c) { });
        Sites.SelectedItems.CollectionChanged += OnSitesCollectionChanged;
        ColumnSource = SiteListColumnSource.Default;

        SetInitialColumnOrder();
        ColumnsDetails = new ColumnsSelectorDetails(_properties) { ColumnSource = ColumnSource, OrderPropertyName = OrderPropertyName, ColumnOrderArray = ColumnOrderArray };
        
        FiltersChangeManager = ObjectFactory.TryGetInstance<FiltersChangeManager>();

        ColumnSortManager = new GridSortManager(ColumnSource) { ItemSortOrder = _properties.GetValue<string>("SiteListItemSort") };
        // The handler is attached after the initializer has set the stored sort order, so loading
        // that value does not write it straight back.
        ColumnSortManager.PropertyChanged += SaveUpdatedSortDetails;
    }

    private void SaveUpdatedSortDetails(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(GridSortManager.ItemSortOrder))
            _properties.SetValue("SiteListItemSort", ColumnSortManager.ItemSortOrder);
    }

    /// <summary>
    /// Example: a stored value of "Site Name,City,Bogus" gives ids [2, 8], because "Bogus" maps to
    /// -1 and is filtered out while the stored order is kept. A stored empty string splits into one
    /// empty name and gives an empty array. Any exception, such as Split on a null stored value, is
    /// logged, and ColumnOrderArray keeps its earlier value.
    /// </summary>
    public void SetInitialColumnOrder()
    {
        try
        {
            string[] orderString = GetColumnOrderProperty();

            // now convert to id array that will be used by GridSortManager
            var colOrder = orderString.Select(columnName =>
            {
                return ColumnSource.FirstOrDefault(x => x.PropertyName == columnName)?.Id ?? -1;
            }).Where(p => p >= 0).ToArray();
            ColumnOrderArray = colOrder;
        }
        catch (Exception e)
        {
            _logger.Error(@$" SetInitialColumnOrder Exception: {e}");
        }
    }

    /// <summary>
    /// This is the reverse of SetInitialColumnOrder: ids [2, 8] become "Site Name,City". Ids with
    /// no matching column are skipped, and an empty ColumnSource returns early and leaves the
    /// stored value untouched.
    /// </summary>
    public void SaveNewColumnOrder()
    {
        if (ColumnSource.Count <= 0)
            return;

        var order = string.Empty;
        foreach (var id in ColumnOrderArray)
        {
            var column = ColumnSource.FirstOrDefault(x => x.Id == id);
            if(column  != null)
                order += column.PropertyName + ",";
        }

        _properties.SetValue("SiteColumns.Order", order.TrimEnd(','));
    }

    public string[] GetColumnOrderProperty()
    {
        StoredOrder = _properties.GetValue<string>(OrderPropertyName);
        return StoredOrder.Split(','); 
    }

    /// <summary>
    /// Built once for all instances from the StringFieldToBulkUpdate values other than None, with
    /// labels taken from the resource manager.
    /// </summary>
    public static ObservableCollection<ListOption<StringFieldToBulkUpdate>> ContextSubMenus { get; set; } =
        OptionSet.BuildFromEnumeration<StringFieldToBulkUpdate, StringFieldToBulkUpdate>(Resources.ResourceManager, p => p != StringFieldToBulkUpdate.None).ItemsSource;
}
