using Tormera.Common.Commands;
using Tormera.Common.Gui;

namespace Tormera.Common.WPF.Commands
{
    /// <summary>Closes the column-sort dialog with a true result, so that its new sort order is taken.</summary>
    public class CommitSortChangesCommand : RelayCommand
    {
        public CommitSortChangesCommand(IDialog dialog)
            : base(_ => dialog.DialogResult = true)
        {
        }
    }
}
