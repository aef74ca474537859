/*
 * Navigation command that puts the multi-site operation view model back into the front end's main
 * area, returning the user to batch study processing. Both view models are injected once, so the
 * command always returns to the same operation instance and the state it holds.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class BackToApplicableMultipleStudyProcessingCommand : WpfUiCommandBase
    {
        private readonly FrontEndViewModel _frontEndViewModel;
        private readonly MultiSiteSelectOperationViewModel _operationViewModel;

        public BackToApplicableMultipleStudyProcessingCommand(
            FrontEndViewModel frontEndViewModel,
            MultiSiteSelectOperationViewModel operationViewModel)
        {
            _frontEndViewModel = frontEndViewModel;
            _operationViewModel = operationViewModel;
        }

        protected override bool CanExecuteInternal(object parameter)
        {
            return true;
        }

        protected override void ExecuteInternal(object parameter)
        {
            // Replacing the main area's data context is the whole navigation.
            _frontEndViewModel.MainAreaDataContext = _operationViewModel;
        }

        public override string Text => Resources.BackToApplicableMultipleStudyProcessingCommand_Text;
        public override string ToolTip => Resources.BackToApplicableMultipleStudyProcessingCommand_ToolTip;
    }
}
