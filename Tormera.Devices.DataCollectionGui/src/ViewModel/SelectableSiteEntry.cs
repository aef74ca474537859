/*
 * A site of the site explorer the user may select; FilteredFromList marks a site the explorer's
 * filter settings leave out of the list shown.
 */
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class SelectableSiteEntry : SelectableItem<SiteDataViewModel>
{
    private bool _filteredFromList;

    public SelectableSiteEntry(SiteDataViewModel item, bool selected = false)
        : base(item, selected)
    {
    }

    public bool FilteredFromList
    {
        get => _filteredFromList;
        set => SetField(ref _filteredFromList, value);
    }
}
