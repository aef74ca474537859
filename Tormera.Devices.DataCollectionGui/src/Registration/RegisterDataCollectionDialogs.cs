/*
 * Tells the dialog service which WPF view to show for each data collection dialog view model. Two
 * entries use factory methods that set the view model as DataContext and the main window as owner;
 * the rest map a view model type straight to a view type with Use.
 */
using Tormera.Common.Gui;
using Tormera.Common.WPF.Views;
using Tormera.Devices.DataCollectionGui.View;
using Tormera.Devices.DataCollectionGui.ViewModel;
using System.Windows;

namespace Tormera.Devices.DataCollectionGui.Registration
{
    class RegisterDataCollectionDialogs : IWpfDialogRegistration
    {
        public void RegisterDialogsWith(IDialogService dialogService)
        {
            // Application.Current.MainWindow is read each time the factory runs, so the dialog is
            // owned by whichever main window exists at that moment.
            dialogService.ForViewModel<FileUploadOptionsViewModel>()
                .SetFactoryMethod(vm => new FileUploadOptionsView()
                {
                    DataContext = vm,
                    Owner = Application.Current.MainWindow
                });

            dialogService.ForViewModel<Tormera.Common.Gui.ViewModel.ProgressFormViewModel>()
                .SetFactoryMethod(vm => new SingleProgressForm()
                {
                    DataContext = vm,
                    Owner = Application.Current.MainWindow
                });
            
            // Use names only the view type; building the view and setting its owner are left to
            // the dialog service.
            dialogService.ForViewModel<ConfirmationViewModel>().Use<ConfirmationView>();
            dialogService.ForViewModel<CustomDataValidationViewModel>().Use<CustomDataValidationView>();
            dialogService.ForViewModel<CustomValidationConfirmationViewModel>().Use<CustomValidationConfirmationView>();
            dialogService.ForViewModel<ExistingLogFilesViewModel>().Use<ExistingLogFilesListView>();
            dialogService.ForViewModel<SiteExplorerSettingsViewModel>().Use<SiteExplorerSettingsView>();
            dialogService.ForViewModel<FirmwareUpdateViewModel>().Use<FirmwareUpdateDialog>();
            dialogService.ForViewModel<ColumnsSelectorViewModel>().Use<ColumnsSelectorView>();
            dialogService.ForViewModel<Tormera.Common.WPF.ViewModel.SimpleColumnSortCommandViewModel>().Use<SimpleColumnSortView>();
        }
    }
}
