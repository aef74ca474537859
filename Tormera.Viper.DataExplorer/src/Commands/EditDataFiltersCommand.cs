/*
 * Opens a dialog for editing the data filter clauses on a copy of the current list. If the user
 * confirms, it writes the edited clauses and the persist-across-sessions choice back to the shared
 * FiltersChangeManager. It then runs the async command passed as the parameter and recomputes its
 * caption to show how many filters are active, raising PropertyChanged for Text. Any exception
 * along the way is logged and not rethrown.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;

using log4net;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class EditDataFiltersCommand : WpfUiCommandBase<IWpfAsyncCommand<object>>, INotifyPropertyChanged
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(EditDataFiltersCommand));
        private readonly IDialogService _dialogService;
        private readonly FiltersChangeManager _filterChangeManager;
        /// <summary>
        /// Caption returned by Text; it carries the active filter count when any clause is set, so
        /// it must be recomputed whenever the clause count changes.
        /// </summary>
        private string _currentCaption;

        public EditDataFiltersCommand(IDialogService dialogService, FiltersChangeManager filterChangeManager)
        {
            _dialogService = dialogService;
            _filterChangeManager = filterChangeManager;
            // Seeds the caption from the stored filter count: a count of 3 gives the
            // with-active-filters text formatted with 3, and 0 gives the plain text.
            var counter = _filterChangeManager.GetStoredFiltersCounter();
            _currentCaption = counter > 0 ? string.Format(CultureInfo.CurrentCulture, Resources.EditDataFiltersCommand_TextWithActiveFilters, counter) : Resources.EditDataFiltersCommand_Text;

        }


        public override string Text
        {
            get { return _currentCaption; }
        }

        public override string ToolTip
        {
            get { return Resources.EditDataFiltersCommand_ToolTip; }
        }

        protected override bool CanExecuteInternal(IWpfAsyncCommand<object> parameter)
        {
            // The parameter is the command run after filters are applied, so without it there is
            // nothing to trigger and the button stays disabled.
            return _filterChangeManager != null && parameter != null;
        }

        protected override void ExecuteInternal(IWpfAsyncCommand<object> parameter)
        {
            _logger.Info("ExecuteInternal");
            try
            {
                if (parameter == null)
                {
                    throw new System.InvalidOperationException();
                }
                // The view model gets a copied list, so edits in the dialog leave the manager's
                // clauses untouched until the user confirms.
                var viewModel = new DataFilteringClauseViewModel(_filterChangeManager.FilterClauses.ToList(), _filterChangeManager.FiltersPersistAcrossSessions);

                var updateDataFilterClauseDialog = _dialogService.GetDialogFor(viewModel);

                var result = updateDataFilterClauseDialog.ShowDialog();

                // ShowDialog returns a nullable bool; cancelling or closing the window gives false
                // or null and leaves the filters as they were.
                if (result == true)
                {

                    _filterChangeManager.FiltersPersistAcrossSessions = viewModel.IsStoreFiltersChecked;
                    _filterChangeManager.FilterClauses = viewModel.ProposedFilterClauses.ToList();
                    // Runs only after the new clauses are stored, so whatever the passed command
                    // does sees the updated filters.
                    parameter.Execute(null);

                    var counter = _filterChangeManager.FilterClauses.Count;
                    if (counter > 0)
                    {
                        _currentCaption = string.Format(CultureInfo.CurrentCulture, Resources.EditDataFiltersCommand_TextWithActiveFilters, counter);
                    }
                    else
                    {
                        _currentCaption = Resources.EditDataFiltersCommand_Text;
                    }
                    // Text is read from the caption field, so bindings refresh only through this
                    // notification.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Text"));
                }
            }
            catch (Exception e)
            {
                _logger.Error("ExecuteInternal", e);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
