/*
 * Filters sites by the state of their location, through the four Apply hooks of StringFilterClauseBase.
 */
using System.Linq;
using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    internal class StateFilterClause : StringFilterClauseBase
    {
        /// <summary>
        /// Starts as Contains with empty text, which is invalid until a state is typed.
        /// </summary>
        public StateFilterClause()
            : this(FilterCriteria.Contains, string.Empty)
        { }

        public StateFilterClause(FilterCriteria criteria, string value)
            : base(FilterType.State, criteria, value)
        { }

        /// <summary>
        /// Copies the criterion and value; the State filter type comes from the constructor.
        /// </summary>
        public override IFilterBase GetClone()
        {
            return new StateFilterClause(FilterCriteria, Value);
        }

        protected override IQueryable<ISite> ApplyStartsWith(IQueryable<ISite> queryable)
        {
            // The state is reached through the site's Location rather than its device detail,
            // unlike the site ID and station clauses.
            return queryable.Where(p => p.Location.State.StartsWith(Value));
        }

        protected override IQueryable<ISite> ApplyEndsWith(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.Location.State.EndsWith(Value));
        }

        protected override IQueryable<ISite> ApplyContains(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.Location.State.Contains(Value));
        }

        protected override IQueryable<ISite> ApplyIsNullOrEmpty(IQueryable<ISite> queryable)
        {
            // A null state or one that trims to "" matches, so whitespace-only states count as
            // empty.
            return queryable.Where(p => p.Location.State == null || p.Location.State.Trim() == "");
        }
    }
}
