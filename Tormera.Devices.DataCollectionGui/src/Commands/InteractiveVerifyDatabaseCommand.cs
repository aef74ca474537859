/*
 * Shows a non-modal dual-progress dialog on the UI thread, runs the injected verify-database
 * command, then adds a close button and waits until the user closes the dialog. The dialog's view
 * model wraps the progress view model from the shared FileCommands parameters, so it displays the
 * inner command's progress. A semaphore released by the dialog's Closed event keeps the returned
 * task pending until the dialog is closed.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Registration;
using Tormera.Common.WPF.Commands;
using Tormera.Common.WPF.ViewModel;
using Tormera.Devices.DataCollectionGui.Properties;
using System.Threading;
using System.Threading.Tasks;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class InteractiveVerifyDatabaseCommand : WpfUiAsyncCommandBase<object>
    {
        private readonly IDialogService _dialogService;
        private readonly IWpfUiAsyncCommand<VerifyDatabaseCommandParameters> _verifyDatabaseCommand;

        public InteractiveVerifyDatabaseCommand(IDialogService dialogService, IWpfUiAsyncCommand<VerifyDatabaseCommandParameters> verifyDatabaseCommand)
        {
            _dialogService = dialogService;
            _verifyDatabaseCommand = verifyDatabaseCommand;
        }

        protected override async Task InternalExecuteAsync(object parameter)
        {
            VerifyDatabaseCommandParameters innerCommandParameters = FileCommands.VerifyDatabaseCommandParameters;
            DualProgressFormViewModel viewModel = new DualProgressFormViewModel(innerCommandParameters.ProgressViewModel);
            // The count starts at zero, so WaitAsync waits for Release. If the dialog is closed
            // before the wait, the count is already one and the wait returns at once.
            SemaphoreSlim dialogCloseSemaphore = new SemaphoreSlim(0);
            // Dialog creation, the Closed subscription and Show run on the UI thread, because this
            // async method may continue on another thread.
            IDialog dialog = await WpfHelper.TriggerOnUiThreadAsync(() =>
            {
                IDialog d = _dialogService.GetDialogFor(viewModel);
                d.Closed += (s, e) =>
                {
                    dialogCloseSemaphore.Release();
                };
                d.Show();
                return d;
            });
            await _verifyDatabaseCommand.ExecuteAsync(innerCommandParameters);
            // The close button appears only after verification has finished.
            viewModel.ButtonCommand = new CloseDialogCommand(dialog);
            await dialogCloseSemaphore.WaitAsync();
        }

        public override string Text { get => Resources.VerifyDatabaseCommand_Text; }

        public override string ToolTip { get => Resources.VerifyDatabaseCommand_ToolTip; }
    }
}
