/*
 * Lets the user choose the columns of the site explorer grid. On OK the grid keeps the columns it
 * showed in their order, drops those now cleared, and adds those now ticked at the end.
 */
using System.Collections.Generic;
using System.Linq;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class ShowColumnSelectorCommand : WpfUiCommandBase<ColumnsSelectorDetails>
    {
        private readonly IDialogService _dialogService;

        public ShowColumnSelectorCommand(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        protected override void ExecuteInternal(ColumnsSelectorDetails parameter)
        {
            var viewModel = new ColumnsSelectorViewModel(parameter);
            var dialog = _dialogService.GetDialogFor(viewModel);
            if (dialog.ShowDialog().GetValueOrDefault())
            {
                var visible = viewModel.Columns.Where(c => c.Selected).Select(c => c.Item.Id).ToList();
                var newOrder = new List<int>(parameter.ColumnOrderArray.Where(visible.Contains));
                newOrder.AddRange(visible.Where(id => !newOrder.Contains(id)));
                parameter.ColumnOrderArray = newOrder.ToArray();
            }
        }
    }
}
