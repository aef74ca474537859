/*
 * Narrows a queryable of sites by the name in each site's device detail, with one query per string
 * criterion: starts with, ends with, contains, or null/blank; cloning copies the criterion and
 * value.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    internal class NameFilterClause : StringFilterClauseBase
    {
        /// <summary>
        /// Parameterless construction yields a Contains clause with an empty value.
        /// </summary>
        public NameFilterClause()
            : this(FilterCriteria.Contains, string.Empty)
        {
        }

        public NameFilterClause(FilterCriteria criteria, string value)
            : base(FilterType.Name, criteria, value)
        {
        }

        public override IFilterBase GetClone()
        {
            // The copy takes the current criterion and value, so later edits to either clause
            // leave the other unchanged.
            return new NameFilterClause(this.FilterCriteria, this.Value);
        }

        protected override IQueryable<ISite> ApplyStartsWith(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.DeviceDetail.Name.StartsWith(this.Value));
        }

        protected override IQueryable<ISite> ApplyEndsWith(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.DeviceDetail.Name.EndsWith(this.Value));
        }

        protected override IQueryable<ISite> ApplyContains(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.DeviceDetail.Name.Contains(this.Value));
        }

        protected override IQueryable<ISite> ApplyIsNullOrEmpty(IQueryable<ISite> queryable)
        {
            // The null test comes first to guard Trim against a null name; whitespace-only names
            // such as "   " trim to empty and also match.
            return queryable.Where(p => p.DeviceDetail.Name == null || p.DeviceDetail.Name.Trim() == string.Empty);
        }
    }
}
