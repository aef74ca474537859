/*
 * An array monitor view that adds nothing beyond its base and index.
 */
using DorriVia.Binary;
namespace Tormera.Devices.DataCollectionGui.ViewModel;
public class UnsupportedArrayViewModel : ArrayMonitorViewModelBase {
    public UnsupportedArrayViewModel(int index) : base(index) { }
}
