/*
 * Removes one filter clause from the proposed clauses of the filter-editing dialog's view model.
 * The change reaches the FiltersChangeManager only when EditDataFiltersCommand accepts the dialog.
 */
using Tormera.Common.Commands;
using Tormera.Viper.DataExplorer.Models.Filters;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;

using log4net;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class RemoveFilterCommand : WpfUiCommandBase<IFilterBase>
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(RemoveFilterCommand));

        /// <summary>
        /// Must be set by the owner before execution; if it is null, the resulting exception is
        /// caught and logged and nothing is removed.
        /// </summary>
        public DataFilteringClauseViewModel DataFilteringClauseViewModel { get; set; }

        public override string Text
        {
            get { return Resources.RemoveFilterCommand_Text; }
        }

        public override string ToolTip
        {
            get { return Resources.RemoveFilterCommand_ToolTip; }
        }

        protected override bool CanExecuteInternal(IFilterBase parameter)
        {
            // Enabled for any non-null filter, whether or not it is in the list.
            return parameter != null;
        }

        protected override void ExecuteInternal(IFilterBase parameter)
        {
            _logger.Info("ExecuteInternal");
            try
            {
                DataFilteringClauseViewModel.ProposedFilterClauses.Remove(parameter);
            }
            catch (System.Exception e)
            {
                _logger.Error("ExecuteInternal", e);
            }
        }
    }
}
