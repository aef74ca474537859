/*
 * Runs the selected multi-study processing operations over several sites. It first switches the
 * main area to an output view built on the same selection, then delegates the work to the shared
 * multi-site processing command. Finally it asks WPF to re-query command states and marks the
 * study list for requery.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Registration;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Viper.DataExplorer.Commands;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.ViewModel;
using Tormera.Devices.DataCollectionGui.Commands;

using log4net;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class PerformSelectedMultipleStudyProcessingCommand : WpfUiCommandBase<MultiSiteSelectOperationViewModel>
    {
        private readonly FrontEndViewModel _frontEndViewModel;

        public PerformSelectedMultipleStudyProcessingCommand(FrontEndViewModel frontEndViewModel)
        {
            _frontEndViewModel = frontEndViewModel;
            // Flags the base command to run asynchronously.
            RunsAsynchronously = true;
        }

        public override string Text
        {
            get { return MultipleSiteProcessingCommands.PerformSelectedMultiStudyProcessorOperations.Text; }
        }

        public override string ToolTip
        {
            get { return MultipleSiteProcessingCommands.PerformSelectedMultiStudyProcessorOperations.ToolTip; }
        }

        protected override bool CanExecuteInternal(MultiSiteSelectOperationViewModel parameter)
        {
            // Availability, text and tooltip all come from the shared command, so the two stay in
            // step.
            return MultipleSiteProcessingCommands.PerformSelectedMultiStudyProcessorOperations.CanExecute(parameter);
        }

        protected override void ExecuteInternal(MultiSiteSelectOperationViewModel parameter)
        {
            var mutipleSiteOutputViemModel = new MultiSiteOutputViewModel(parameter);
            // Set before the work starts, so the output view is already showing while processing
            // runs.
            _frontEndViewModel.MainAreaDataContext = mutipleSiteOutputViemModel;
            MultipleSiteProcessingCommands.PerformSelectedMultiStudyProcessorOperations.Execute(parameter);

            WpfHelper.TriggerInvalidateRequerySuggestedOnUiThread();
            // ReturnToStudyListCommand reads this flag and repopulates the study list before
            // showing it again.
            Session.StudyRequeryNeeded = true;

        }
    }
}
