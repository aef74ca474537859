/*
 * Base of the filters on a site's three custom string fields: either the field is not set
 * (IsNotSetValuesOptionChecked) or it matches Value (IsMatchesOptionChecked). The derived clause
 * names its filter type and field.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    /// <summary>
    /// Concrete clauses supply FilterType, GetClone and Apply. This base holds the three inputs,
    /// and each setter re-announces OptionsValid so the view can rebind validity whenever any input
    /// changes.
    /// </summary>
    public abstract class CustomFieldFilterClauseBase : NotifyPropertyChangedBase, IFilterBase, ISiteQuery
    {
        private string _value;
        private bool _isNotSetValuesOptionChecked;
        /// <summary>
        /// Matches starts checked, so a new clause is invalid until Value is filled in or "not set"
        /// is checked instead.
        /// </summary>
        private bool _isMatchesOptionChecked = true;

        /// <summary>
        /// Starts with an empty Value, which leaves OptionsValid false under the default Matches
        /// option.
        /// </summary>
        protected CustomFieldFilterClauseBase()
            : this(string.Empty)
        { }

        protected CustomFieldFilterClauseBase(string value)
        {
            _value = value;
        }

        public abstract FilterType FilterType { get; }

        /// <summary>
        /// Checking "not set" alone makes the clause valid whatever Value holds; otherwise Matches
        /// must be checked with a non-empty Value. Example: Matches checked with Value "" gives
        /// false, and typing "A" turns it true.
        /// </summary>
        public bool OptionsValid => IsNotSetValuesOptionChecked || (IsMatchesOptionChecked && !string.IsNullOrEmpty(Value));

        public string Value
        {
            get => _value;
            set
            {
                // SetField reports whether the stored value changed. Only then is OptionsValid
                // re-announced, since it is computed from this property.
                if (SetField(ref _value, value))
                {
                    OnPropertyChanged(nameof(OptionsValid));
                }
            }
        }

        public bool IsNotSetValuesOptionChecked
        {
            get => _isNotSetValuesOptionChecked;
            set
            {
                if (SetField(ref _isNotSetValuesOptionChecked, value))
                {
                    OnPropertyChanged(nameof(OptionsValid));
                }
            }
        }

        public bool IsMatchesOptionChecked
        {
            get => _isMatchesOptionChecked;
            set
            {
                if (SetField(ref _isMatchesOptionChecked, value))
                {
                    OnPropertyChanged(nameof(OptionsValid));
                }
            }
        }

        public abstract IFilterBase GetClone();

        public abstract IQueryable<ISite> Apply(IQueryable<ISite> queryable);

        public override bool Equals(object obj)
        {
            // Two clauses are equal only when they name the same FilterType and all three inputs
            // agree. A clause on another custom field with identical inputs is therefore not
            // equal.
            return obj is CustomFieldFilterClauseBase other && other.FilterType == FilterType
                   && other.Value == Value
                   && other.IsNotSetValuesOptionChecked == IsNotSetValuesOptionChecked
                   && other.IsMatchesOptionChecked == IsMatchesOptionChecked;
        }
    }
}
