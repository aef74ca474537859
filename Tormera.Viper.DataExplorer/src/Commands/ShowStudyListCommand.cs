/*
 * Moves the main area from the site list to the study list under a busy cursor. It clears the
 * study list only when the site selection changed or the session asks for a study requery, so an
 * unchanged list is reused. Clearing happens before the view is shown, so old studies are not
 * displayed while the new ones load. In that same case it then awaits the populate-study-list
 * command. Both flags are reset only after that await, and a running count tags the debug log
 * lines of each run.
 */
using System.Linq;
using System.Threading.Tasks;
using log4net;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.ViewModel;
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class ShowStudyListCommand : WpfUiAsyncCommandBase<SiteListViewModel>
    {
        private readonly FrontEndViewModel _mainView;
        private readonly StudyListViewModel _studyViewModel;
        private readonly ILog _logger = LogManager.GetLogger(typeof(ShowStudyListCommand));

        public ShowStudyListCommand(FrontEndViewModel mainView, StudyListViewModel studyViewModel)
        {
            _mainView = mainView;
            _studyViewModel = studyViewModel;
        }

        protected override bool CanExecuteInternal(SiteListViewModel parameter)
        {
            // Needs a non-null site list with at least one available site; the sites do not have
            // to be selected.
            return parameter != null && parameter.Sites.AvailableItems.Any();
        }

        /// <summary>
        /// Counts runs on this command instance and is only used to label log messages.
        /// </summary>
        private int triggerCount = 0;
        protected override async Task InternalExecuteAsync(SiteListViewModel parameter)
        {
            triggerCount++;
            _logger.Debug($"ShowStudyListCommand.InternalExecuteAsync (run {triggerCount}) started.");

            using (new CursorHelper())
            {
                if (parameter.selectionChange || Session.StudyRequeryNeeded)
                {
                    _studyViewModel.Clear();
                }

                _mainView.MainAreaDataContext = _studyViewModel;
                _logger.Debug("MainAreaDataContent set.");

                if (parameter.selectionChange || Session.StudyRequeryNeeded)
                {
                    _logger.Debug($"Triggering PopulateStudyList  (run {triggerCount}).");
                    await DataExplorerCommands.PopulateStudyList.ExecuteAsync(null);
                    _logger.Debug($"Study list should be fully populated  (run {triggerCount}).");
                }

                // If populating throws, these two lines are skipped and both flags stay set, so
                // the next run clears and requeries again.
                parameter.selectionChange = false;
                Session.StudyRequeryNeeded = false;

                _logger.Debug($"ShowStudyListCommand.InternalExecuteAsync (run {triggerCount}) complete.");
            }
        }

        public override string Text => Resources.ShowStudyListCommand_Text;

        public override string ToolTip => Resources.ShowStudyListCommand_ToolTip;
    }
}
