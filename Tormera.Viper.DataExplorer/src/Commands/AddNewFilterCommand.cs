/*
 * Command that opens a dialog for adding a filter clause to a filtering view model, and appends
 * the new clause only when the user confirms. The dialog's view model gets the filter types
 * already proposed. Any exception is logged rather than rethrown, so a failing dialog leaves the
 * clause list unchanged.
 */
using System;
using System.Linq;
using log4net;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.Models.Filters;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class AddNewFilterCommand : WpfUiCommandBase<DataFilteringClauseViewModel>
    {
        private readonly IDialogService _dialogService;
        private readonly ILog _logger = LogManager.GetLogger(typeof(AddNewFilterCommand));

        public AddNewFilterCommand(
            IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        /// <summary>
        /// Disabled until a filtering view model is bound as the parameter.
        /// </summary>
        protected override bool CanExecuteInternal(DataFilteringClauseViewModel parameter)
        {
            return parameter != null;
        }

        protected override void ExecuteInternal(DataFilteringClauseViewModel parameter)
        {
            _logger.Info("ExecuteInternal");
            try
            {
                // The types of the clauses already proposed are passed to the new-clause view
                // model.
                var viewModel =
                    new AddNewFilterClauseViewModel(
                        parameter.ProposedFilterClauses.Select(s => s.FilterType));

                var dialog = _dialogService.GetDialogFor(viewModel);
                // ShowDialog returns a nullable bool; null or false counts as cancel, and nothing
                // is added.
                if (dialog.ShowDialog() ?? false)
                {
                    parameter.ProposedFilterClauses.Add(viewModel.NewFilterClause);
                }
            }
            catch (Exception e)
            {
                _logger.Error("ExecuteInternal", e);
            }
        }

        public override string Text => Resources.AddNewFilterCommand_Text;
        public override string ToolTip => Resources.AddNewFilterCommand_ToolTip;
    }
}
