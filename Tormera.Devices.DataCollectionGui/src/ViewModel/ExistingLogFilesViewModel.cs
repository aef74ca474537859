/*
 * Backs the log file list for a site: LogFiles holds selectable entries, and ColumnSortManager
 * sorts by the columns of the default column source. The chosen sort order persists by being kept
 * in the property service under the "LogFilesSort" key. That key is read once at construction and
 * written again whenever the sort manager reports a new ItemSortOrder.
 */
using System.ComponentModel;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;
using Tormera.Common.WPF.Behaviors;
using Tormera.Communications;
using ISite = Tormera.Communications.ISite;
namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary>
///     Provides the ViewModel for the Existing Log Files Widget.
/// </summary>
public class ExistingLogFilesViewModel : NotifyPropertyChangedBase
{
    private ISite _site;
    private readonly IPropertyService _propertyService;

    /// <summary>EXPOSES THE LIST OF LOG FILES CURRENTLY ON THE DEVICE</summary>
    public ListSelectionViewModel<LogEntryViewModel, SelectableStringEntry> LogFiles { get; private set; }

    /// <summary> EXPOSES THE MANAGER TO SORT THE LISTING BY AN ARBITRARY COLUMN(s). </summary>
    public GridSortManager ColumnSortManager { get; private set; }
    public LogFilesColumnSource ColumnSource { get; private set; }

    /// <summary>
    ///     Provides a serialized reliable storage location for the ColumnSortManager.ItemSortOrder to be assigned and 
    ///     subsequently serialized to the Property service.
    /// </summary>
    public string SortOrder
    {
        // Reads and writes go straight to the property service each time; nothing is cached here.
        get => _propertyService.GetValue<string>("LogFilesSort");
        set => _propertyService.SetValue("LogFilesSort", value);
    }

    /// <summary>
    ///     Construct a new ExistingLogFilesViewModel using the provided <see cref="IPropertyService" />
    /// </summary>
    /// <param name="propertyService">The service to use for managing saved configurations.</param>
    public ExistingLogFilesViewModel(IPropertyService propertyService)
    {
        LogFiles = new ListSelectionViewModel<LogEntryViewModel, SelectableStringEntry>(c =>
            new SelectableStringEntry(c)
        );

        // Assigned before the sort manager is built because its initializer reads the saved order
        // from the service.
        _propertyService = propertyService;
        ColumnSource = LogFilesColumnSource.Default;
        ColumnSortManager = new GridSortManager(ColumnSource)
        {
            ItemSortOrder = _propertyService.GetValue<string>("LogFilesSort"),
        };
        // Subscribing after the initializer means restoring the saved order does not write it
        // straight back.
        ColumnSortManager.PropertyChanged += SaveUpdatedSortDetails;
    }

    private void SaveUpdatedSortDetails(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(GridSortManager.ItemSortOrder))
        {
            SortOrder = ColumnSortManager.ItemSortOrder;
        }
    }

    public ISite Site
    {
        get { return _site; }
        // Setting Site only raises change notification; nothing else in this class reacts to it.
        set { SetField(ref _site, value); }
    }
}
