/*
 * Shows the vehicle monitor log files of a site in a modal dialog. The folder is the site's data
 * folder resolved against the Site standard folder, plus "Vehicle Monitor", and it is recomputed
 * on each call. CanExecute is true only when that folder exists. Execute lists the folder's files,
 * records whether any exist on the view model, adds one log entry per file name, and opens the
 * dialog.
 */
using System.IO;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Services;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class ShowExistingLogFilesListCommand : WpfUiCommandBase<VehicleMonitorViewModel>
    {
        private readonly IDialogService _dialogService;
        private readonly IPropertyService _propertyService;

        public ShowExistingLogFilesListCommand(IDialogService dialogService, IPropertyService propertyService)
        {
            _dialogService = dialogService;
            _propertyService = propertyService;
        }

        protected override bool CanExecuteInternal(VehicleMonitorViewModel parameter)
        {
            if (parameter == null)
                return false;

            return (Directory.Exists(VehicleMonitorLogFolder(parameter)));
        }

        protected override void ExecuteInternal(VehicleMonitorViewModel parameter)
        {
            var viewModel = new ExistingLogFilesViewModel(_propertyService);
            string path = VehicleMonitorLogFolder(parameter);

            // Only files directly in the folder are listed, each with its full path.
            string[] files = Directory.GetFiles(path);

            // Set to false for an empty folder, and the empty dialog is still shown.
            parameter.HasHistoricalLogFiles = (files.Length > 0);

            viewModel.Site = parameter.Site;
            foreach( var file in files )
            {
                // Only the file name, without its folder, is passed in to build the entry.
                LogEntryViewModel newLog = LogEntryViewModel.BuildFromDetails(Path.GetFileName(file));
                viewModel.LogFiles.Add(newLog);
            }

            // Open the window.
            var dialog = _dialogService.GetDialogFor(viewModel);
            // Modal: this call returns when the dialog closes.
            dialog.ShowDialog();
        }

        private static string VehicleMonitorLogFolder(VehicleMonitorViewModel parameter)
        {
            FileUtility fileUtility = new FileUtility(null);
            // Path.Combine over a single folder returns that folder unchanged before it is
            // resolved.
            string sitePath = fileUtility.GetAbsolutePath(Path.Combine(new string[] { parameter.Site.LocalDataManager.DataFolder }), StandardFolder.Site);
            return Path.Combine(sitePath, "Vehicle Monitor");
        }
        public override string Text => Resources.LogFiles;

        public override string ToolTip => Resources.ViewAvailableLogFiles;
    }
}
