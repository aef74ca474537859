using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>A drop-down list of check boxes; a change of any tick is told as a change of SelectedItems.</summary>
    public class CheckedComboBoxViewModel : NotifyPropertyChangedBase
    {
        public CheckedComboBoxViewModel(IEnumerable<ISelectableItem> items)
        {
            Items = items.ToList();
            foreach (var item in Items.OfType<INotifyPropertyChanged>())
            {
                item.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(ISelectableItem.Selected))
                    {
                        OnPropertyChanged(nameof(SelectedItems));
                    }
                };
            }
        }

        public IReadOnlyList<ISelectableItem> Items { get; }

        public IEnumerable<ISelectableItem> SelectedItems => Items.Where(item => item.Selected);
    }
}
