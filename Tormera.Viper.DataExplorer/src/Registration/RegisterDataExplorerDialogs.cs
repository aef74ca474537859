/*
 * Pairs eight dialog view model types with the view type the dialog service should display for
 * each, using one ForViewModel and Use call per pair. DataExplorerRegistry adds this class as an
 * IWpfDialogRegistration. Whatever gathers those registrations calls RegisterDialogsWith with its
 * IDialogService, after which showing one of these view models resolves to its paired view.
 */
using Tormera.Common.Gui;
using Tormera.Viper.DataExplorer.ViewModel;
using Tormera.Viper.DataExplorer.Views;

namespace Tormera.Viper.DataExplorer.Registration
{
    internal class RegisterDataExplorerDialogs : IWpfDialogRegistration
    {
        public void RegisterDialogsWith(IDialogService dialogService)
        {
            dialogService.ForViewModel<AddNewFilterClauseViewModel>().Use<AddNewFilterClauseView>();
            dialogService.ForViewModel<DataFilteringClauseViewModel>().Use<DataFilteringClauseView>();
            dialogService.ForViewModel<BulkUpdateStringFieldsViewModel>().Use<BulkUpdateStringFieldsView>();
            dialogService.ForViewModel<ArchiveConfirmationViewModel>().Use<ArchiveConfirmationView>();
            dialogService.ForViewModel<ArchiveProcessSummaryViewModel>().Use<ArchiveProcessSummaryView>();
            dialogService.ForViewModel<RemoveStudiesViewModel>().Use<RemoveStudiesView>();
            dialogService.ForViewModel<RemoveStudiesProcessViewModel>().Use<RemoveStudiesProcessView>();
            dialogService.ForViewModel<ColumnsSelectorViewModel>().Use<ColumnsSelectorView>();
        }
    }
}
