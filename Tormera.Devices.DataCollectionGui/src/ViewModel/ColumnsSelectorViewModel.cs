/*
 * The view model of the column chooser of the site explorer grid: each column of the grid's
 * column source, selected when the grid shows it.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.WPF.Behaviors;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class ColumnsSelectorViewModel : NotifyPropertyChangedBase
    {
        public ColumnsSelectorViewModel(ColumnsSelectorDetails columns)
        {
            foreach (var column in columns.ColumnSource)
            {
                Columns.Add(new SelectableItem<ColumnDescriptor>(column, columns.ColumnOrderArray.Contains(column.Id)));
            }
        }

        public ObservableCollection<SelectableItem<ColumnDescriptor>> Columns { get; } = new ObservableCollection<SelectableItem<ColumnDescriptor>>();
    }
}
