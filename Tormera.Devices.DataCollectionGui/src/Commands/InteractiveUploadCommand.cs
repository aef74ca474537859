/*
 * Lets the user pick a local file and upload options in a modal dialog, then uploads that file to
 * the device on a thread-pool thread while a non-modal progress dialog is shown. The dialog
 * choices are copied into the shared parameters object and handed to the worker inside an
 * UploadThreadContext. A counter on the exclusive-communication runner is incremented before the
 * options dialog opens. It is decremented by the cancel command, after a close that used neither
 * command, or in the worker's finally block once a committed upload ends. CanExecuteInternal
 * refuses to run while the runner's Value is true.
 */
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.WPF.Views;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Input;
using CommonResources = Tormera.Common.CommonResources;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class InteractiveUploadCommand : WpfUiCommandBase<InteractiveUploadCommandParameters>
    {
        private readonly log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(InteractiveUploadCommand));
        private readonly ICommand _innerCommand;
        private readonly IDialogService _dialogService;
        private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunication;
        private readonly IStreamHelper _streamHelper;

        /// <summary>
        /// Each dependency is optional; null falls back to a concrete default, so callers can pass
        /// substitutes for only the ones they need.
        /// </summary>
        public InteractiveUploadCommand(IDialogService dialogService = null, IExclusiveCommunicationTaskRunner exclusiveCommunication = null, IStreamHelper streamHelper = null)
        {
            _dialogService = dialogService ?? new DialogService();
            _exclusiveCommunication = exclusiveCommunication ?? new ExclusiveCommunicationTaskRunner(new DualProgressWithCancelViewModel());
            _streamHelper = streamHelper ?? new StreamHelper();
            // ExecuteInternal forwards every execution to this relay command, so all work starts
            // in PromptAndUpload.
            _innerCommand = new RelayCommand<InteractiveUploadCommandParameters>(PromptAndUpload);
        }

        /// <summary>
        /// Blocks in ShowDialog until the options window closes. The commit path only starts the
        /// upload and returns, so the upload itself runs after this method has returned.
        /// </summary>
        private void PromptAndUpload(InteractiveUploadCommandParameters parameters)
        {
            FileUploadOptionsViewModel viewModel = new FileUploadOptionsViewModel();
            var window = _dialogService.GetDialogFor(viewModel);
            viewModel.BrowseCommand = new WpfUiRelayCommand(Resources.InteractiveUploadCommand_BrowseText,
                                                            Resources.InteractiveUploadCommand_BrowseTooltip,
                                                            o =>
                                                            {
                                                                var fileNameShim = new OpenFileDialogShim()
                                                                {
                                                                    CheckPathExists = true,
                                                                    Filter = Resources.InteractiveUploadCommand_OpenDialogFilter,
                                                                    FilterIndex = 0,
                                                                    Multiselect = false
                                                                };
                                                                var result = fileNameShim.ShowDialog();
                                                                // ShowDialog returns a nullable bool; only true
                                                                // updates the path and sets Valid. Dismissing the
                                                                // file dialog keeps any earlier selection.
                                                                if (result.HasValue && result.Value)
                                                                {
                                                                    viewModel.LocalPath = fileNameShim.FileName;
                                                                    viewModel.Valid = true;
                                                                }
                                                            });
            // Captured by the command lambdas so the code after ShowDialog knows whether a command
            // already handled the counter.
            bool closedByCommand = false;
            viewModel.CancelCommand = new WpfUiRelayCommand(Properties.Resources.Cancel, Resources.CancelCommand_Tooltip, (o) =>
            {
                closedByCommand = true;
                window.Close();
                // Cancel balances the Increment itself; closedByCommand stops the check after
                // ShowDialog from decrementing a second time.
                _exclusiveCommunication.NotZeroCondition.Decrement();
            });
            // Commit does not decrement here; the counter stays raised until the worker's finally
            // block runs after the upload.
            viewModel.CommitCommand = new WpfUiRelayCommand<FileUploadOptionsViewModel>(Resources.InteractiveUploadCommand_StartUploadText, Resources.InteractiveUploadCommand_StartUploadTooltip, (o) =>
            {
                closedByCommand = true;
                window.Close();

                if (parameters == null)
                {
                    throw new InvalidOperationException("Parameters cannot be null.");
                }

                // A null Progress gives null for both arguments. A Progress whose type is not
                // DualProgressViewModel makes the cast throw.
                var progressFormViewModel = new ProgressFormViewModel(parameters.Progress?.CancellationTokenSource, ((DualProgressViewModel)parameters.Progress)?.Primary);
                var dialog = _dialogService.GetDialogFor(progressFormViewModel);

                // The worker reads these values from the parameters object, so they must be copied
                // before it is queued.
                parameters.LocalPath = o.LocalPath;
                parameters.FileType = o.FileType;
                parameters.RemoteFileName = o.RemoteFileName;
                parameters.RemoteMedia = o.SelectedRemoteMedia;

                // Show is non-modal, so the commit handler returns while the upload runs on the
                // pool thread.
                dialog.Show();
                ThreadPool.QueueUserWorkItem(WorkerThreadMethod, new UploadThreadContext(dialog, progressFormViewModel, parameters));
            });
            _exclusiveCommunication.NotZeroCondition.Increment();
            window.ShowDialog();
            // Closing the window from its frame runs neither command, so the Increment is balanced
            // here instead.
            if (!closedByCommand)
            {
                _exclusiveCommunication.NotZeroCondition.Decrement();
            }
        }

        /// <summary>
        /// Runs on a pool thread. Failures are logged and shown through the progress view model
        /// rather than rethrown, because an unhandled exception on a pool thread ends the process.
        /// </summary>
        private void WorkerThreadMethod(object threadContext)
        {
            var context = threadContext as UploadThreadContext;
            Debug.Assert(context != null, "Thread context object was not the right type.");
            var device = context.Parameters.Device;
            var formViewModel = context.ProgressFormViewModel;
            var progressViewModel = context.ProgressFormViewModel.Progress;
            var view = context.View;

            try
            {
                var connection = new ActiveDeviceConnection(device, progressViewModel)
                { ClearMessageOnConnectionClose = false };

                using (connection)
                {
                    // If the connection fails, no upload runs and this method sets no failure
                    // message.
                    if (connection.IsConnected)
                    {
                        var task = device.GetTask<IUploadFileTask>();
                        task.LocalFileStream = _streamHelper.OpenFileReadOnly(context.Parameters.LocalPath);
                        task.FileType = context.Parameters.FileType;
                        // Convert.ToByte throws OverflowException for media numbers outside 0 to
                        // 255, for example 256. The catch below reports that as a failed upload.
                        task.Media = Convert.ToByte(context.Parameters.RemoteMedia);
                        task.RemoteFileName = context.Parameters.RemoteFileName;
                        task.Execute(formViewModel);
                    }
                }
            }
            catch (Exception e)
            {
                _logger.Error("An exception was caught triggering the upload task.", e);
                progressViewModel.Description = Resources.InteractiveUploadCommand_UploadFailed;
                // Zeroing both step counts clears the progress shown for the failed upload.
                progressViewModel.CurrentStep = 0;
                progressViewModel.TotalSteps = 0;
            }
            finally
            {
                // Runs after success, failure or no connection, balancing the Increment made for
                // the committed dialog.
                _exclusiveCommunication.NotZeroCondition.Decrement();
            }
            // The OK button is attached only after the upload has ended; it hides the progress
            // dialog rather than closing it.
            formViewModel.ButtonCommand = new WpfUiRelayCommand(CommonResources.OK, null, e => view.Hide());
        }

        /// <summary>
        /// All three must hold: the runner's Value is false, the device is not an Adr6000Device,
        /// and there is no channel error code. With a null parameter, the type check is false and
        /// the error code is null, so only Value decides.
        /// </summary>
        protected override bool CanExecuteInternal(InteractiveUploadCommandParameters parameter)
        {
            return !_exclusiveCommunication.Value &&
                   !(parameter?.Device is Adr6000Device) &&
                   (string.IsNullOrEmpty(parameter?.Device?.CurrentConnectionContext?.CommunicationChannelErrorCode));
        }

        protected override void ExecuteInternal(InteractiveUploadCommandParameters parameter)
        {
            _innerCommand.Execute(parameter);
        }

        public override string Text { get => Resources.InteractiveUploadCommand_Text; }

        public override string ToolTip { get => Resources.InteractiveUploadCommand_ToolTip; }

        /// <summary>
        /// QueueUserWorkItem passes a single state object, so the dialog, its view model and the
        /// parameters travel together in this class.
        /// </summary>
        private class UploadThreadContext
        {
            internal UploadThreadContext(IDialog view, ProgressFormViewModel progressFormViewModel, InteractiveUploadCommandParameters parameters)
            {
                View = view;
                ProgressFormViewModel = progressFormViewModel;
                Parameters = parameters;
            }

            internal ProgressFormViewModel ProgressFormViewModel { get; }

            internal IDialog View { get; }

            internal InteractiveUploadCommandParameters Parameters { get; }
        }
    }
}
