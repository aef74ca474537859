/*
 * Design-time data for the multi-site output view. The view model is built on the design-time
 * operation selector and given four stub results, two for each of two processors.
 * StubProcessingResult, also used by the operation selector stubs, derives fixed caption, tooltip
 * and content strings from a processor name and a tab number.
 */
using DataCollection.Reporting.Abstractions;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Views.DesignInstance
{
    public class MultiSiteOutputViewModelDesignInstance : MultiSiteOutputViewModel
    {
        public MultiSiteOutputViewModelDesignInstance() :base(new MultiSiteSelectOperationViewModelDesignInstance())
        {
            // For example, "First Processor" with 1 gives the caption "Caption for First Processor
            // tab 1".
            this.ProcessingOutput.OutputViewModel.Add(new StubProcessingResult("First Processor", 1));
            this.ProcessingOutput.OutputViewModel.Add(new StubProcessingResult("First Processor", 2));
            this.ProcessingOutput.OutputViewModel.Add(new StubProcessingResult("Second Processor", 1));
            this.ProcessingOutput.OutputViewModel.Add(new StubProcessingResult("Second Processor", 2));
        }
    }

    class StubProcessingResult : IProcessingResult
    {
        private readonly int item;
        private readonly string processor;

        public StubProcessingResult(string text, int i)
        {
            processor = text;
            item = i;
        }

        public string Text => $"Caption for {processor} tab {item}";
        public string Tooltip => $"Tooltip for {processor} tab {item}";
        public object ViewContent => $"Content for {processor} tab {item}";
        /// <summary>
        /// Settable but not invoked anywhere here, and Dispose has nothing to release.
        /// </summary>
        public ICommand<IProcessingResult>? RequestCloseProcessingResult { get; set; }

        public void Dispose()
        {
        }
    }
}
