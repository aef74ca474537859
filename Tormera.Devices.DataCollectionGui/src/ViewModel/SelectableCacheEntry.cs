/*
 * Wraps an AdrDataFileCacheEntry in SelectableItem so it carries a selection flag, and adds no
 * members of its own.
 */
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollectionGui.Reporting;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

class SelectableCacheEntry : SelectableItem<AdrDataFileCacheEntry>
{
    /// <summary>
    /// Leaving out selected passes false to the base.
    /// </summary>
    public SelectableCacheEntry(
        AdrDataFileCacheEntry item,
        bool selected = false
        )
        :
        base(item, selected)
    {
    }
}
