/*
 * Async command that takes the user's archive or remove choices from the removal view model,
 * copies them into a process view model, shows that view model's dialog on the UI thread and then
 * runs the removal. The selected studies, full study list, naming expression, target folder and
 * archive flag are handed over as they stand.
 */
using System.Threading.Tasks;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Registration;
using Tormera.Common.Services;
using DorriVia;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;
using log4net;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class ApplyArchiveSelectionCommand : WpfUiAsyncCommandBase<RemoveStudiesViewModel>
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(ApplyArchiveSelectionCommand));
        private IDialogService _dialogService;
        private IDataPersistence _persist;
        private IPropertyService _propertyService;

        public ApplyArchiveSelectionCommand(IDialogService dialogService, IDataPersistence persist, IPropertyService propertyService)
        {
            _dialogService = dialogService;
            _propertyService = propertyService;
            _persist = persist;
        }

        /// <summary>
        /// Always enabled; the selection is not checked before running.
        /// </summary>
        protected override bool CanExecuteInternal(RemoveStudiesViewModel parameter)
        {
            return true;
        }

        protected override async Task InternalExecuteAsync(RemoveStudiesViewModel viewModel)
        {
            // Shows the progress bar on the calling view model before work starts; nothing in this
            // command hides it again.
            viewModel.IsProgressBarVisible = System.Windows.Visibility.Visible;

            // RemovalFolder takes the full path of the chosen archive root, and Archive carries
            // the user's archive-or-remove choice.
            var removeProcessViewModel = new RemoveStudiesProcessViewModel(_persist, _propertyService)
                {
                    SelectedStudiesList = viewModel.SelectedStudiesList,
                        StudiesList = viewModel.StudiesList,
                        FileName = viewModel.FileNaming,
                        RemovalFolder = viewModel.ArchiveFolderRoot.FullPath,
                        Archive = viewModel.ArchiveStudies
                };

            // The dialog is created and shown non-modally on the UI thread, so the removal awaited
            // next runs while it is open.
            await WpfHelper.TriggerOnUiThreadAsync(
                () =>
                {
                    var dialog = _dialogService.GetDialogFor(removeProcessViewModel);
                    dialog.Show();
                });
            // Awaited after Show returns, so any exception from the removal surfaces through this
            // command's task.
            await removeProcessViewModel.StudiesRemovalProcess();
        }

        public override string Text => Resources.ArchiveSelectedStudies_Confirmation;
        public override string ToolTip => Resources.ArchiveSelectedStudies_Confirmation_ToolTip;
    }
}
