/*
 * The Operations tab of a device: the site whose device it works on, and the main progress its
 * operations report to.
 */
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using ISite = Tormera.Communications.ISite;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class AdrOperationsViewModel : NotifyPropertyChangedBase
{
    private ISite _site;

    public AdrOperationsViewModel(DualProgressWithCancelViewModel progress)
    {
        Progress = progress;
    }

    public DualProgressWithCancelViewModel Progress { get; }

    public ISite Site
    {
        get => _site;
        set => SetField(ref _site, value);
    }
}
