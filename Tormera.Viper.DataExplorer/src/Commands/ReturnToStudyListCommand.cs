/*
 * Puts the study list back in the main area, first repopulating it if an earlier operation set
 * Session.StudyRequeryNeeded.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class ReturnToStudyListCommand : WpfUiCommandBase
    {
        private readonly FrontEndViewModel _mainView;
        private readonly StudyListViewModel _studyViewModel;

        public ReturnToStudyListCommand(FrontEndViewModel mainView, StudyListViewModel studyViewModel)
        {
            _mainView = mainView;
            _studyViewModel = studyViewModel;
        }

        public override string Text
        {
            get { return Resources.ReturnToStudyListCommand_Text; }
        }

        public override string ToolTip
        {
            get { return Resources.ReturnToStudyListCommand_ToolTip; }
        }

        protected override void ExecuteInternal(object parameter)
        {
            if (Session.StudyRequeryNeeded)
            {
                // Repopulation is requested before the view switch, so the refresh is already
                // under way when the list is shown.
                DataExplorerCommands.PopulateStudyList.Execute(null);
            }
            // Cleared on every return, so later returns skip the requery until something sets the
            // flag again.
            Session.StudyRequeryNeeded = false;
            _mainView.MainAreaDataContext = _studyViewModel;
        }

    }
}
