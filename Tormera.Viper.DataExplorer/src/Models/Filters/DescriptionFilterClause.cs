/*
 * Filters sites by the description in their device detail. It plugs description-specific
 * StartsWith, EndsWith, Contains and empty tests into StringFilterClauseBase, which selects among
 * them by FilterCriteria. A new clause defaults to Contains with an empty value.
 */
using System.Linq;

using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    /// <inheritdoc />
    class DescriptionFilterClause : StringFilterClauseBase
    {
        public DescriptionFilterClause()
            : this(FilterCriteria.Contains, string.Empty)
        { }

        public DescriptionFilterClause(FilterCriteria criteria, string value)
            : base(FilterType.Description, criteria, value)
        { }

        /// <summary>
        /// Only the criteria and value carry over, which is all the state this clause holds beyond
        /// its fixed filter type.
        /// </summary>
        public override IFilterBase GetClone()
        {
            return new DescriptionFilterClause(FilterCriteria, Value);
        }

        protected override IQueryable<ISite> ApplyStartsWith(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.DeviceDetail.Description.StartsWith(Value));
        }

        protected override IQueryable<ISite> ApplyEndsWith(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.DeviceDetail.Description.EndsWith(Value));
        }

        protected override IQueryable<ISite> ApplyContains(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.DeviceDetail.Description.Contains(Value));
        }

        protected override IQueryable<ISite> ApplyIsNullOrEmpty(IQueryable<ISite> queryable)
        {
            // Trimming before the comparison lets descriptions that hold only whitespace count as
            // empty, alongside null and "".
            return queryable.Where(p => p.DeviceDetail.Description == null || p.DeviceDetail.Description.Trim() == "");
        }
    }
}
