/*
 * The view model of the column-sort dialog: the columns of a grid's column source, those of the
 * current sort order first (in that order), each marked sorted or not and ascending or descending.
 * CurrentSortOrder is the sort order the entries now give; CommitSortChanges closes the dialog
 * accepting it.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Tormera.Common.Sorting;
using Tormera.Common.WPF.Behaviors;

namespace Tormera.Common.WPF.ViewModel
{
    public class SimpleColumnSortCommandViewModel : NotifyPropertyChangedBase
    {
        public SimpleColumnSortCommandViewModel(GridColumnSource columnSource, string currentSortOrder)
        {
            var sortOrder = SortOrder.Parse(currentSortOrder);
            foreach (var (member, descending) in sortOrder.Entries)
            {
                var column = columnSource.FirstOrDefault(c => c.SortPropertyName == member);
                if (column != null)
                {
                    SortColumns.Add(new SortColumnEntry(column, true, descending));
                }
            }

            foreach (var column in columnSource.Where(c => SortColumns.All(s => s.Column != c)))
            {
                SortColumns.Add(new SortColumnEntry(column, false, false));
            }
        }

        public ObservableCollection<SortColumnEntry> SortColumns { get; } = new ObservableCollection<SortColumnEntry>();

        public string CurrentSortOrder =>
            new SortOrder(SortColumns.Where(s => s.IsSorted).Select(s => (s.Column.SortPropertyName, s.Descending))).ToString();

        public ICommand CommitSortChanges { get; set; }
    }
}
