/*
 * Opens a column selector dialog for one grid and, if the dialog returns true, rewrites the grid's
 * visible column order. A new ColumnsSelectorViewModel is filled from the details' column source
 * and current order, and the order is copied before the dialog is shown. After confirmation, each
 * source column is checked against its row: newly checked ids are added and unchecked ones are
 * removed. Assigning the resulting array to ColumnOrderArray is what persists the order.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Services;
using Tormera.Common.WPF.Behaviors;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Common;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class ShowColumnSelectorCommand : WpfUiCommandBase<ColumnsSelectorDetails>
    {
        private IPropertyService _properties;
        private readonly IDialogService _dialogService;

        public ShowColumnSelectorCommand(IPropertyService properties, IDialogService dialogService)
        {
            _properties = properties;
            _dialogService = dialogService;
        }

        protected override void ExecuteInternal(ColumnsSelectorDetails parameter)
        {
            var columnSelectorViewModel = new ColumnsSelectorViewModel();
            List<int> currentOrder = new List<int>();

            columnSelectorViewModel.SetColumnsVisibility(parameter);
            // The copy is edited instead of the details' array, so a cancelled dialog leaves the
            // current order untouched.
            parameter.ColumnOrderArray.ToList().ForEach(x => currentOrder.Add(x));

            IDialog selectorDialog = _dialogService.GetDialogFor(columnSelectorViewModel);

            if (selectorDialog.ShowDialog().GetValueOrDefault())
            {
                foreach (var column in parameter.ColumnSource)
                {
                    // Rows are matched to source columns by localized name, the same key
                    // SetColumnsVisibility used to build them.
                    var exist = columnSelectorViewModel.ListGridColumns.FirstOrDefault(x => x.Name == column.LocalizedColumnName).IsVisible;

                    if (exist)
                    {
                        // Newly shown columns go to the end, so the existing order is kept: order
                        // [3,1] with column 2 checked becomes [3,1,2].
                        if (!currentOrder.Any(x => x == column.Id))
                            currentOrder.Add(column.Id);
                    }
                    else
                    {
                        if (currentOrder.Any(x => x == column.Id))
                            currentOrder.Remove(column.Id);
                    }
                }

                Array.Clear(parameter.ColumnOrderArray, 0, parameter.ColumnOrderArray.Length);
                // A new array goes through the property setter, which saves the order when
                // SetField reports a change.
                parameter.ColumnOrderArray = currentOrder.ToArray();
            }
        }

        public override string Text => Properties.Resources.ShowColumnSelectorCommand_Text;

        public override string ToolTip => Properties.Resources.ShowColumnSelectorCommand_ToolTip;
    }
}
