/*
 * Base of the site filters that test one text field of a site: the criteria (starts with, ends
 * with, contains, is empty) picks which of the four Apply hooks the derived clause supplies. The
 * clause is valid once it asks for empty fields or has a value to look for.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    /// <summary>
    /// Derived clauses pass their FilterType to the constructor and implement the four hooks plus
    /// GetClone. Apply, validity and equality live in this base.
    /// </summary>
    public abstract class StringFilterClauseBase : NotifyPropertyChangedBase, IFilterBase, ISiteQuery
    {
        private FilterCriteria _filterCriteria;
        private string _value;

        protected StringFilterClauseBase(FilterType filterType, FilterCriteria criteria, string value)
        {
            FilterType = filterType;
            _filterCriteria = criteria;
            _value = value;
        }

        /// <summary>
        /// Set once by the constructor and read-only afterwards, so a clause never changes which
        /// field it filters.
        /// </summary>
        public FilterType FilterType { get; }

        /// <summary>
        /// Example: Contains with "" gives false, while IsNullOrEmpty with "" gives true, since
        /// that criterion needs no text.
        /// </summary>
        public bool OptionsValid => FilterCriteria == FilterCriteria.IsNullOrEmpty || !string.IsNullOrEmpty(Value);

        public FilterCriteria FilterCriteria
        {
            get => _filterCriteria;
            set
            {
                // Changing the criterion can flip validity, for example from IsNullOrEmpty to
                // StartsWith while Value is empty.
                if (SetField(ref _filterCriteria, value))
                {
                    OnPropertyChanged(nameof(OptionsValid));
                }
            }
        }

        public string Value
        {
            get => _value;
            set
            {
                if (SetField(ref _value, value))
                {
                    OnPropertyChanged(nameof(OptionsValid));
                }
            }
        }

        public abstract IFilterBase GetClone();

        public IQueryable<ISite> Apply(IQueryable<ISite> queryable)
        {
            // Picks the derived hook for the current criterion; each hook adds exactly one Where
            // to the incoming query.
            switch (FilterCriteria)
            {
                case FilterCriteria.StartsWith:
                    return ApplyStartsWith(queryable);
                case FilterCriteria.EndsWith:
                    return ApplyEndsWith(queryable);
                case FilterCriteria.Contains:
                    return ApplyContains(queryable);
                case FilterCriteria.IsNullOrEmpty:
                    return ApplyIsNullOrEmpty(queryable);
            }

            // A criterion outside these four adds no condition and returns the query unchanged.
            return queryable;
        }

        protected abstract IQueryable<ISite> ApplyStartsWith(IQueryable<ISite> queryable);

        protected abstract IQueryable<ISite> ApplyEndsWith(IQueryable<ISite> queryable);

        protected abstract IQueryable<ISite> ApplyContains(IQueryable<ISite> queryable);

        protected abstract IQueryable<ISite> ApplyIsNullOrEmpty(IQueryable<ISite> queryable);

        public override bool Equals(object obj)
        {
            // Equality requires the same runtime type rather than comparing FilterType. A site
            // clause and a state clause with the same criterion and value are therefore not equal.
            return obj is StringFilterClauseBase other && other.GetType() == GetType()
                   && other.FilterCriteria == FilterCriteria && other.Value == Value;
        }
    }
}
