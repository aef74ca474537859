using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary>
/// One array of the PVR settings: whether PVR files are recorded for it (it records classes).
/// </summary>
public class PvrArraySelection : NotifyPropertyChangedBase
{
    private bool _selected;

    public PvrArraySelection(int index, PVRArraySettings arraySettings)
    {
        Index = index;
        ArraySettings = arraySettings;
        _selected = !string.IsNullOrEmpty(arraySettings.ClassesToRecord.AsCommaDelimited);
    }

    public int Index { get; }

    public PVRArraySettings ArraySettings { get; }

    public bool Selected
    {
        get => _selected;
        set => SetField(ref _selected, value);
    }
}
