/*
 * One report or export offered for the studies selected across sites: the processor, whether the
 * user has chosen it, and whether its options are shown.
 */
using DataCollection.Reporting.Abstractions;
using Tormera.Common;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class SelectableMultipleStudyProcessorViewModel : NotifyPropertyChangedBase
{
    private bool _selected;
    private bool _showOptions;

    public SelectableMultipleStudyProcessorViewModel(IMultipleStudyProcessor processor)
    {
        Processor = processor;
    }

    public IMultipleStudyProcessor Processor { get; }

    public bool Selected
    {
        get => _selected;
        set => SetField(ref _selected, value);
    }

    public bool ShowOptions
    {
        get => _showOptions;
        set => SetField(ref _showOptions, value);
    }
}
