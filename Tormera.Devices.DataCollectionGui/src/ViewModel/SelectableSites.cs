/*
 * The sites of the site explorer: every site read (AllSites), each as a selectable entry marked
 * when the filter settings leave it out, the sites selected, and the sort order of the list.
 */
using System.Collections.Generic;
using Tormera.Common.Gui.ViewModel;
using ISite = Tormera.Communications.ISite;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class SelectableSites : ListSelectionViewModel<SiteDataViewModel, SelectableSiteEntry>
{
    private string _sortOrder;

    public SelectableSites()
        : base(item => new SelectableSiteEntry(item))
    {
    }

    public IEnumerable<SelectableSiteEntry> AllSites => AvailableItems;

    public string SortOrder
    {
        get => _sortOrder;
        set => SetField(ref _sortOrder, value);
    }

    public SelectableSiteEntry Add(ISite site, bool selected, bool filteredFromList)
    {
        var entry = new SelectableSiteEntry(new SiteDataViewModel(site), selected) { FilteredFromList = filteredFromList };
        AvailableItems.Add(entry);
        return entry;
    }
}
