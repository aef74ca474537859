/*
 * Starts the external analysis program located beside the running assembly and asks it to open the
 * selected study's source file, passed as a quoted argument after the -r switch.
 */
using System.Linq;
using System.Reflection;

using Tormera.Common.Commands;
using Tormera.Core.IO;
using Tormera.Core.IO.Arguments;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;

using log4net;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class OpenStudyInDataInvestigatorCommand : WpfUiCommandBase<StudyListViewModel>
    {
        private readonly IProcessRunner _processRunner;

        public OpenStudyInDataInvestigatorCommand(IProcessRunner processRunner)
        {
            _processRunner = processRunner;
        }

        public override string Text
        {
            get { return Resources.OpenStudyInDataInvestigatorCommand_Text; }
        }

        public override string ToolTip
        {
            get { return Resources.OpenStudyInDataInvestigatorCommand_ToolTip; }
        }

        protected override bool CanExecuteInternal(StudyListViewModel parameter)
        {
            // Only one selected study is allowed, so the study to open is never ambiguous.
            return base.CanExecuteInternal(parameter) && parameter.SelectedItems.Count() == 1;
        }

        protected override void ExecuteInternal(StudyListViewModel parameter)
        {
            // With exactly one selection, Last returns that single study.
            var studySummaryViewModel = parameter.SelectedItems.Last();

            var arguments = new ProcessArgumentBuilder();
            arguments.Append(new TextArgument("-r"));
            // Quoting keeps a source path that contains spaces as one argument.
            arguments.Append(new QuotedArgument(new TextArgument(studySummaryViewModel.StudySummary.SourceFile)));

            var settings = new ProcessSettings
            {
                Arguments = arguments
            };

            // The executable path is resolved from this assembly's directory rather than the
            // working directory, so the program must sit in the same folder.
            _processRunner.Start(new FilePath(Assembly.GetExecutingAssembly().Location).GetDirectory().CombineWithFilePath(new FilePath("AdrDataInvestigator.exe")), settings);

        }
    }
}
