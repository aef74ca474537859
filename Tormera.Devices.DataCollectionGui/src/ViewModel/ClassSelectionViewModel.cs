/*
 * Offers a choice of class filter built from the ClassFilterOptions enumeration with resource
 * captions, plus a selectable list of classes 1 to 15 that is enabled only when the Custom filter
 * is chosen, and turns the current choice into a predicate over class numbers.
 */
using System.ComponentModel;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class ClassSelectionViewModel : NotifyPropertyChangedBase
{
    private bool _customSelectionEnabled;
        
    public ClassSelectionViewModel()
    {
        FilterType = OptionSet.BuildFromEnumeration<ClassFilterOptions, ClassFilterOptions>(Resources.ResourceManager);
        FilterType.PropertyChanged += EnableCustomSelectionIfApplicable;
        SelectableClasses = new ListSelectionViewModel<int, SelectableClassItem>(c => new SelectableClassItem(c), Enumerable.Range(1, 15));
    }

    private void EnableCustomSelectionIfApplicable(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(OptionSet<ClassFilterOptions>.SelectedValue))
        {
            // Recomputed on each SelectedValue change, so the class list enables and disables with
            // the filter.
            CustomSelectionEnabled = (FilterType.SelectedValue == ClassFilterOptions.Custom);
        }
    }

    public OptionSet<ClassFilterOptions> FilterType { get; private set; }
    public ListSelectionViewModel<int, SelectableClassItem> SelectableClasses { get; private set; }

    public bool CustomSelectionEnabled
    {
        get => _customSelectionEnabled;
        private set { SetField(ref _customSelectionEnabled, value); }
    }

    public System.Predicate<int> IncludeClassPredicate
    {
        get
        {
            switch (FilterType.SelectedValue)
            {
                case ClassFilterOptions.All:
                    return p => true;
                case ClassFilterOptions.ClassFourAndHigher:
                    return p => p >= 4;
                case ClassFilterOptions.Custom:
                    // Ordered by class number so flags[p-1] belongs to class p; with only class 4
                    // ticked, the predicate is true for 4 and false for 0, 3 or 16. The flags are
                    // captured when the property is read, so later ticks need a fresh read.
                    var flags = SelectableClasses.AvailableItems.OrderBy(o => o.Item).Select(s => s.Selected).ToArray();
                    return p => p > 0 && p <= flags.Length && flags[p-1];
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }
    }
}
