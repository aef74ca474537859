/*
 * Refreshes the study list by running the PopulateStudyListCommand it was given, passing null
 * because that command never reads its parameter. No CanExecuteInternal override is defined here.
 */
using Tormera.Common.Commands;
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class RefreshStudyListCommand : WpfUiCommandBase
    {
        private readonly PopulateStudyListCommand _populateStudyListCommand;

        public RefreshStudyListCommand(PopulateStudyListCommand populateStudyListCommand)
        {
            _populateStudyListCommand = populateStudyListCommand;
        }

        public override string Text
        {
            get { return Resources.RefreshStudyListCommand_Text; }
        }

        public override string ToolTip
        {
            get { return Resources.RefreshStudyListCommand_ToolTip; }
        }

        protected override void ExecuteInternal(object parameter)
        {
           _populateStudyListCommand.Execute(null);
        }
    }
}
