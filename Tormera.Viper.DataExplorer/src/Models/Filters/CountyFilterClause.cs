/*
 * Filters sites by the county of their location. It supplies county-specific string tests to
 * StringFilterClauseBase through the four Apply hooks.
 */
using System.Linq;

using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    /// <inheritdoc />
    class CountyFilterClause : StringFilterClauseBase
    {
        public CountyFilterClause()
            : this(FilterCriteria.Contains, string.Empty)
        { }

        public CountyFilterClause(FilterCriteria criteria, string value)
            : base(FilterType.County, criteria, value)
        { }

        /// <summary>
        /// The copy is a new instance that carries over only the criteria and value.
        /// </summary>
        public override IFilterBase GetClone()
        {
            return new CountyFilterClause(FilterCriteria, Value);
        }

        protected override IQueryable<ISite> ApplyStartsWith(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.Location.County.StartsWith(Value));
        }

        protected override IQueryable<ISite> ApplyEndsWith(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.Location.County.EndsWith(Value));
        }

        protected override IQueryable<ISite> ApplyContains(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.Location.County.Contains(Value));
        }

        protected override IQueryable<ISite> ApplyIsNullOrEmpty(IQueryable<ISite> queryable)
        {
            // Because of Trim, a county of only spaces such as "  " counts as empty, the same as
            // null or "".
            return queryable.Where(p => p.Location.County == null || p.Location.County.Trim() == "");
        }

    }
}
