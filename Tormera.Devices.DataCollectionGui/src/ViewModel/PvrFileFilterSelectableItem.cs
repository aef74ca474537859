using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Localization;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary>
/// Represents a PVR file field the user may select for recording.
/// </summary>
public class PvrFileFilterSelectableItem : SelectableItem<LocalizedEnumItem<PVRFileFilterFlags>>
{
    public PvrFileFilterSelectableItem(
        LocalizedEnumItem<PVRFileFilterFlags> item,
        bool selected = false
        )
        :
        base(item, selected)
    {
    }
}
