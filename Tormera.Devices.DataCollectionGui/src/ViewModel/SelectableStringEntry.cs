/*
 * Wraps a LogEntryViewModel in SelectableItem with a selection flag and adds no members.
 */
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class SelectableStringEntry : SelectableItem<LogEntryViewModel>
{
    /// <summary>
    /// Leaving out selected passes false to the base.
    /// </summary>
    public SelectableStringEntry(
        LogEntryViewModel item,
        bool selected = false
        )
        :
        base(item, selected)
    {
    }
}
