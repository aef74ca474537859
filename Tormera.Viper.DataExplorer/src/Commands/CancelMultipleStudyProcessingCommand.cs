/*
 * Command that cancels a running multi-study processing batch through its CancellationTokenSource.
 */
using System.Threading;
using Tormera.Common.Commands;
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class CancelMultipleStudyProcessingCommand : WpfUiCommandBase<CancellationTokenSource>
    {
        protected override bool CanExecuteInternal(CancellationTokenSource parameter)
        {
            // Enabled only for a non-null source that is not yet cancelled. A null source makes
            // the comparison false, and a second cancel is blocked.
            return parameter?.IsCancellationRequested == false;
        }

        protected override void ExecuteInternal(CancellationTokenSource parameter)
        {
            parameter.Cancel();
        }

        public override string Text =>
            Resources.CancelMultipleStudyProcessingCommand_Text;

        public override string ToolTip =>
            Resources.CancelMultipleStudyProcessingCommand_ToolTip;
    }
}
