using Tormera.Common.Gui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary>
/// Represents a class selection item for DataCollectionGui.
/// </summary>
public class SelectableClassItem : SelectableItem<int>
{
    public SelectableClassItem(
        int item,
        bool selected = false
        )
        :
        base(item, selected)
    {
    }
}
