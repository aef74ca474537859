/*
 * The choices of a drop-down list and the one chosen. SelectedItem and SelectedValue are two views
 * of the same choice; setting either raises both.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;

namespace Tormera.Common.Gui.ViewModel
{
    public class OptionSet<T> : NotifyPropertyChangedBase
    {
        private readonly Func<T, ListOption<T>> _optionBuilder;
        private ObservableCollection<ListOption<T>> _itemsSource;
        private ListOption<T> _selectedItem;

        public OptionSet()
            : this(Array.Empty<T>())
        {
        }

        public OptionSet(IEnumerable<T> values)
            : this(values, value => new ListOption<T>(value, Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture)))
        {
        }

        public OptionSet(Func<T, ListOption<T>> optionBuilder, IEnumerable<T> values)
            : this(values, optionBuilder)
        {
        }

        public OptionSet(Func<T, ListOption<T>> optionBuilder, params T[] values)
            : this(values, optionBuilder)
        {
        }

        public OptionSet(IEnumerable<T> values, Func<T, ListOption<T>> optionBuilder)
        {
            _optionBuilder = optionBuilder;
            _itemsSource = BuildOptionListFrom(values);
        }

        public ObservableCollection<ListOption<T>> ItemsSource
        {
            get => _itemsSource;
            set
            {
                if (SetField(ref _itemsSource, value) && _selectedItem != null && !value.Contains(_selectedItem))
                {
                    SelectedItem = null;
                }
            }
        }

        public ListOption<T> SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (SetField(ref _selectedItem, value))
                {
                    OnPropertyChanged(nameof(SelectedValue));
                }
            }
        }

        /// <summary>
        /// The value of the chosen option (DefaultOption while none is chosen); setting it chooses
        /// the option holding that value.
        /// </summary>
        public T SelectedValue
        {
            get => _selectedItem == null ? DefaultOption : _selectedItem.Value;
            set => SelectedItem = _itemsSource.FirstOrDefault(option => EqualityComparer<T>.Default.Equals(option.Value, value));
        }

        /// <summary>The value while no option is chosen, and the one a caller falls back to when none matches.</summary>
        public T DefaultOption { get; set; }

        /// <summary>Chooses the first option whose value matches; with no match the choice is cleared.</summary>
        public void SelectItemMatching(Func<T, bool> match)
        {
            SelectedItem = _itemsSource.FirstOrDefault(option => match(option.Value));
        }

        public ObservableCollection<ListOption<T>> BuildOptionListFrom(IEnumerable<T> values)
        {
            return new ObservableCollection<ListOption<T>>((values ?? Enumerable.Empty<T>()).Select(_optionBuilder));
        }

        public void AddOption(T value, string text)
        {
            UiThread.Run(() => _itemsSource.Add(new ListOption<T>(value, text)));
        }
    }

    /// <summary>Option sets built from the members of an enumeration.</summary>
    public static class OptionSet
    {
        /// <summary>
        /// One option for each member of TEnum that the filter lets through, its value the member
        /// as TValue and its text the resource "TEnum_Member" (else the member's name).
        /// </summary>
        public static OptionSet<TValue> BuildFromEnumeration<TEnum, TValue>(ResourceManager resources, Func<TEnum, bool> filter = null)
            where TEnum : struct, Enum
        {
            var members = Enum.GetValues<TEnum>().Where(member => filter == null || filter(member));
            return new OptionSet<TValue>(
                members.Select(member => (TValue)(object)member),
                value => new ListOption<TValue>(value, GetText(resources, (TEnum)(object)value)));
        }

        private static string GetText<TEnum>(ResourceManager resources, TEnum member)
        {
            string text = null;
            try
            {
                text = resources?.GetString($"{typeof(TEnum).Name}_{member}");
            }
            catch (MissingManifestResourceException)
            {
            }

            return string.IsNullOrEmpty(text) ? member.ToString() : text;
        }
    }
}
