/*
 * Filters sites on the first custom string field of their device detail. The field must either be
 * unset or equal Value exactly, depending on IsNotSetValuesOptionChecked.
 */
using System.Linq;

using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    class CustomField1FilterClause : CustomFieldFilterClauseBase
    {
        public CustomField1FilterClause()
        { }

        public CustomField1FilterClause(string value)
            : base(value)
        { }

        public override FilterType FilterType => FilterType.Custom1;

        /// <summary>
        /// The copy carries both option flags, so it filters the same way as this clause.
        /// </summary>
        public override IFilterBase GetClone()
        {
            return new CustomField1FilterClause(Value)
            {
                IsNotSetValuesOptionChecked = IsNotSetValuesOptionChecked,
                IsMatchesOptionChecked = IsMatchesOptionChecked,
            };
        }

        public override IQueryable<ISite> Apply(IQueryable<ISite> queryable)
        {
            // The not-set option takes priority. Null or whitespace-only counts as unset, and
            // otherwise only a field equal to Value passes.
            return IsNotSetValuesOptionChecked ? queryable.Where(p => p.DeviceDetail.CustomStringField1 == null || p.DeviceDetail.CustomStringField1.Trim() == "") : queryable.Where(p => p.DeviceDetail.CustomStringField1 == Value);
        }
    }
}
