/*
 * Design-time operation selector that hands four stub processors, spread over three groups, to the
 * base view model and gives it an empty processing context. Each stub is a command whose execution
 * appends three StubProcessingResult entries to the output list of the context it receives. The
 * entries are numbered 1 to 3 and captioned with the stub's text, so running one in the designer
 * shows sample tabs. The stub counts its CanExecute checks but otherwise leaves the decision to
 * the base class. Its text doubles as tooltip and as the processor options object, and all stubs
 * report sort order 1.
 */
using System;
using log4net;
using Tormera.Common.Commands;
using Tormera.Common.Gui.Themes;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Views.DesignInstance;

public class MultiSiteSelectOperationViewModelDesignInstance : MultiSiteSelectOperationViewModel
{
    public MultiSiteSelectOperationViewModelDesignInstance() :
        base(new[]
        {
            new StubStudyProcessor("First Report", DataCollection.Reporting.Abstractions.MultipleStudyProcessingGroupType.General),
            new StubStudyProcessor("Second Report", DataCollection.Reporting.Abstractions.MultipleStudyProcessingGroupType.General),
            new StubStudyProcessor("Export", DataCollection.Reporting.Abstractions.MultipleStudyProcessingGroupType.Export),
            new StubStudyProcessor("Customer Specific", DataCollection.Reporting.Abstractions.MultipleStudyProcessingGroupType.CustomerSpecific),
        })
    {
        this.ProcessingContext = new DataCollection.Reporting.Abstractions.MultipleSiteStudyProcessingContext();
    }

    private class StubStudyProcessor : WpfUiCommandBase<DataCollection.Reporting.Abstractions.MultipleSiteStudyProcessingContext>, DataCollection.Reporting.Abstractions.IMultipleStudyProcessor
    {
        public StubStudyProcessor(string text,
            DataCollection.Reporting.Abstractions.MultipleStudyProcessingGroupType processorGroup)
        {
            this.Text = text;
            this.ToolTip = text;
            this.ProcessorGroup = processorGroup;
        }

        protected override void ExecuteInternal(DataCollection.Reporting.Abstractions.MultipleSiteStudyProcessingContext parameter)
        {
            var processingResultList = parameter.OutputViewModel.ProcessingResults;
            // Tab numbers are i + 1, so the "Export" stub yields "Caption for Export tab 1"
            // through "Caption for Export tab 3".
            for (var i = 0; i < 3; i++)
            {
                var newResult = new StubProcessingResult(Text, i + 1);
                processingResultList.Add(newResult);
            }
        }

        protected override bool CanExecuteInternal(DataCollection.Reporting.Abstractions.MultipleSiteStudyProcessingContext parameter)
        {
            // Counts each CanExecute evaluation that reaches this stub; the returned answer is
            // whatever the base class decides.
            CanExecuteInternalCount++;
            return base.CanExecuteInternal(parameter);
        }

        public override string Text { get; }

        public override string ToolTip { get; }

        public int CanExecuteInternalCount { get; private set; } = 0;

        public Object ProcessorOptions => this.ToolTip;
        public DataCollection.Reporting.Abstractions.MultipleStudyProcessingGroupType ProcessorGroup { get; }
        public Int32 SortOrder => 1;
    }
}
