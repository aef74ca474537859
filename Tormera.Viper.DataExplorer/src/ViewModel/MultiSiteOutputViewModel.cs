/*
 * The main area while and after the selected multi-study processors run: the processing context
 * of the operation chosen, whose output holds one tab per result and whose progress shows the run.
 */
using DataCollection.Reporting.Abstractions;
using Tormera.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    public class MultiSiteOutputViewModel : NotifyPropertyChangedBase
    {
        public MultiSiteOutputViewModel(MultiSiteSelectOperationViewModel operation)
        {
            ProcessingOutput = operation.ProcessingContext;
        }

        public MultipleSiteStudyProcessingContext ProcessingOutput { get; }
    }
}
