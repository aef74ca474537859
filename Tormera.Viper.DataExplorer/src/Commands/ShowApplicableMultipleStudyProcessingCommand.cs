/*
 * Opens the multi-site study processing screen for the studies selected in a study list. Each run
 * builds a new processing context from the selected study summaries and selected day ranges, using
 * the front end's progress and status reporter. It then hands the context to the shared operation
 * view model and makes that view model the main area content. The output's result-closed command
 * is set to the command that returns to this processing view.
 */
using System.Linq;
using DataCollection.Reporting.Abstractions;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Viper.DataExplorer.ViewModel;
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class ShowApplicableMultipleStudyProcessingCommand : WpfUiCommandBase<StudyListViewModel>
    {
        private readonly FrontEndViewModel _frontEndViewModel;
        private readonly MultiSiteSelectOperationViewModel _operationViewModel;

        public ShowApplicableMultipleStudyProcessingCommand(FrontEndViewModel frontEndViewModel, MultiSiteSelectOperationViewModel operationViewModel)
        {
            _frontEndViewModel = frontEndViewModel;
            _operationViewModel = operationViewModel;
        }

        protected override bool CanExecuteInternal(StudyListViewModel parameter)
        {
            // Enabled only when a study list is given and it has at least one selected item.
            return parameter != null && parameter.SelectedItems.ToList().Count != 0;
        }

        protected override void ExecuteInternal(StudyListViewModel parameter)
        {
            // Each run replaces any earlier context on the shared view model rather than updating
            // it.
            _operationViewModel.ProcessingContext =
                new MultipleSiteStudyProcessingContext(_frontEndViewModel.ProgressAndStatus, new FileLoadShim())
                {
                    SelectedData = parameter.SelectedItems.Select(s => s.StudySummary).ToList(),
                    DateRanges = parameter.GetSelectedDaysRanges(),
                    OutputViewModel = {LastResultClosedCommand = DataExplorerCommands.BackToApplicableMultipleStudyProcessing}
                };

            // The context is assigned first, so the view model shown here already holds the
            // current selection.
            _frontEndViewModel.MainAreaDataContext = _operationViewModel;
        }

        public override string Text => Resources.ShowApplicableMultipleStudyProcessingCommand_Text;

        public override string ToolTip => Resources.ShowApplicableMultipleStudyProcessingCommand_ToolTip;
    }
}
