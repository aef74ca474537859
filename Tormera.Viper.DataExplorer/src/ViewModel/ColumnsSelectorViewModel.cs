/*
 * Backs the column selector dialog with a list of name and visibility rows for the user to edit.
 * It also holds an ApplyChanges flag and a CloseAction callback, both set from outside the class.
 * SetColumnsVisibility fills the rows from a ColumnsSelectorDetails and marks a column visible
 * when its id appears in the current order.
 */
using Tormera.Common;
using Tormera.Common.WPF.Behaviors;
using Tormera.Viper.DataExplorer.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    public class ColumnsSelectorViewModel : NotifyPropertyChangedBase
    {
        private ObservableCollection<GridColumn> _listGridColumns = new();
        private bool _applyChanges = false;

        public ObservableCollection<GridColumn> ListGridColumns
        {
            get => _listGridColumns;
            set => SetField(ref _listGridColumns, value);
        }

        public List<ColumnDescriptor> Columns { get; set; } = new();

        public bool ApplyChanges
        {
            get => _applyChanges;
            set => SetField(ref _applyChanges, value);
        }

        public System.Action CloseAction { get; set; }

        public ColumnsSelectorViewModel()
        {
            ListGridColumns = new ObservableCollection<GridColumn>();
        }

        /// <summary>
        /// Neither list is cleared here, so calling this twice on one instance adds every column a
        /// second time.
        /// </summary>
        public void SetColumnsVisibility(ColumnsSelectorDetails columns)
        {
            foreach (var column in columns.ColumnSource)
            {
                // For example, order [3,1] marks columns 3 and 1 visible and every other column
                // hidden.
                var visibility = columns.ColumnOrderArray.Contains(column.Id);
                GridColumn gridColumn = new GridColumn { Name = column.LocalizedColumnName, IsVisible = visibility };
                // Columns gets one descriptor per source column, in the same order as
                // ListGridColumns.
                Columns.Add(new ColumnDescriptor { LocalizedColumnName = column.LocalizedColumnName, PropertyName = column.PropertyName });
                ListGridColumns.Add(gridColumn);
            }
        }
    }
}
