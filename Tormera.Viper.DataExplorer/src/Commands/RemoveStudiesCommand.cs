/*
 * Opens the remove-studies dialog for the studies selected in a study list. It builds a
 * RemoveStudiesViewModel holding the selection, all available studies, the number of distinct
 * sites involved and a warning message, then shows it modally. The removal itself happens in that
 * dialog, not here.
 */
using System.Linq;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Services;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;

using log4net;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class RemoveStudiesCommand : WpfUiCommandBase<StudyListViewModel>
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(RemoveStudiesCommand));
        private readonly IDialogService _dialogService;
        private readonly IPropertyService _propertyService;

        public RemoveStudiesCommand(IDialogService dialogService, IPropertyService propertyService)
        {
            _dialogService = dialogService;
            _propertyService = propertyService;
        }

        public override string Text
        {
            get { return Resources.RemoveStudies; }
        }

        public override string ToolTip
        {
            get { return Resources.RemoveStudies_Tooltip; }
        }

        protected override bool CanExecuteInternal(StudyListViewModel parameter)
        {
            // Requires at least one selected study, so the counts in the warning are never zero.
            return parameter != null && parameter.SelectedItems.Any();
        }

        protected override void ExecuteInternal(StudyListViewModel parameter)
        {
            var selectedStudies = parameter.SelectedItems.ToList();
            // Sites are counted by distinct id, so 5 studies from 2 sites give 2.
            var selectedSitesCount = selectedStudies.Select(x => x.Site.Id).Distinct().Count();
            var removeStudiesViewModel = new RemoveStudiesViewModel(_propertyService)
            {
                SelectedStudiesCount = selectedStudies.Count,
                SelectedSitesCount = selectedSitesCount,
                StudiesList = parameter.AvailableItems.ToList(),
                IsConfigurationVisible = System.Windows.Visibility.Visible,
                IsEnabled = true,
                SelectedStudiesList = selectedStudies
            };

            // Formatted after the initializer so it reads the counts already set, for example 5
            // studies across 2 sites.
            removeStudiesViewModel.WarningMessage = string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.RemoveStudiesWarningMsg, removeStudiesViewModel.SelectedStudiesCount, removeStudiesViewModel.SelectedSitesCount);

            var removeStudiesDialog = _dialogService.GetDialogFor(removeStudiesViewModel);

            // The dialog's result is not used.
            removeStudiesDialog.ShowDialog();
        }
    }
}
