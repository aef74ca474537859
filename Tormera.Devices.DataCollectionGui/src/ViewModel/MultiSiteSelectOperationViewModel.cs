/*
 * The choice of reports and exports to run over the studies selected across sites: every processor
 * given, listed by its group and its order within the group, and the processing context (the
 * selection, its date ranges, progress and output) they run in.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using Tormera.Common;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class MultiSiteSelectOperationViewModel : NotifyPropertyChangedBase
{
    private MultipleSiteStudyProcessingContext _processingContext;

    public MultiSiteSelectOperationViewModel(IEnumerable<IMultipleStudyProcessor> processors)
    {
        AvailableProcessors = new ObservableCollection<SelectableMultipleStudyProcessorViewModel>(
            processors.OrderBy(p => p.ProcessorGroup).ThenBy(p => p.SortOrder)
                .Select(p => new SelectableMultipleStudyProcessorViewModel(p)));
    }

    public ObservableCollection<SelectableMultipleStudyProcessorViewModel> AvailableProcessors { get; }

    public MultipleSiteStudyProcessingContext ProcessingContext
    {
        get => _processingContext;
        set => SetField(ref _processingContext, value);
    }
}
