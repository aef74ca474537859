/*
 * One column of the column-sort dialog: whether the list is sorted on it, and in which direction.
 */
using Tormera.Common.WPF.Behaviors;

namespace Tormera.Common.WPF.ViewModel
{
    public class SortColumnEntry : NotifyPropertyChangedBase
    {
        private bool _isSorted;
        private bool _descending;

        public SortColumnEntry(ColumnDescriptor column, bool isSorted, bool descending)
        {
            Column = column;
            _isSorted = isSorted;
            _descending = descending;
        }

        public ColumnDescriptor Column { get; }

        public bool IsSorted
        {
            get => _isSorted;
            set => SetField(ref _isSorted, value);
        }

        public bool Descending
        {
            get => _descending;
            set => SetField(ref _descending, value);
        }
    }
}
