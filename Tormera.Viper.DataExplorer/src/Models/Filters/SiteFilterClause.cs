/*
 * Filters sites by the site ID of their device detail, through the four Apply hooks of StringFilterClauseBase.
 */
using System.Linq;
using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    internal class SiteFilterClause : StringFilterClauseBase
    {
        /// <summary>
        /// A new clause uses Contains with an empty Value, which OptionsValid rejects until text is
        /// entered.
        /// </summary>
        public SiteFilterClause()
            : this(FilterCriteria.Contains, string.Empty)
        { }

        public SiteFilterClause(FilterCriteria criteria, string value)
            : base(FilterType.SiteID, criteria, value)
        { }

        /// <summary>
        /// The clone keeps the criterion and value; FilterType is fixed by the constructor chain.
        /// </summary>
        public override IFilterBase GetClone()
        {
            return new SiteFilterClause(FilterCriteria, Value);
        }

        protected override IQueryable<ISite> ApplyStartsWith(IQueryable<ISite> queryable)
        {
            // The lambda reads Value through the clause itself, so the text used is the one held
            // when the query is evaluated.
            return queryable.Where(p => p.DeviceDetail.SiteId.StartsWith(Value));
        }

        protected override IQueryable<ISite> ApplyEndsWith(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.DeviceDetail.SiteId.EndsWith(Value));
        }

        protected override IQueryable<ISite> ApplyContains(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.DeviceDetail.SiteId.Contains(Value));
        }

        protected override IQueryable<ISite> ApplyIsNullOrEmpty(IQueryable<ISite> queryable)
        {
            // Whitespace-only site IDs count as empty, because the ID is trimmed before being
            // compared with "".
            return queryable.Where(p => p.DeviceDetail.SiteId == null || p.DeviceDetail.SiteId.Trim() == "");
        }
    }
}
