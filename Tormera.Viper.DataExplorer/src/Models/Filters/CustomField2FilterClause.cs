/*
 * Filters sites on the second custom string field of their device detail. It keeps either sites
 * where that field is unset or sites whose field equals Value.
 */
using System.Linq;

using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    class CustomField2FilterClause : CustomFieldFilterClauseBase
    {
        public CustomField2FilterClause()
        { }

        public CustomField2FilterClause(string value)
            : base(value)
        { }

        public override FilterType FilterType => FilterType.Custom2;

        /// <summary>
        /// Both option flags are copied along with Value, so the clone matches the same sites.
        /// </summary>
        public override IFilterBase GetClone()
        {
            return new CustomField2FilterClause(Value)
            {
                IsNotSetValuesOptionChecked = IsNotSetValuesOptionChecked,
                IsMatchesOptionChecked = IsMatchesOptionChecked,
            };
        }

        public override IQueryable<ISite> Apply(IQueryable<ISite> queryable)
        {
            // When the not-set option is checked, Value is ignored and null or blank fields pass.
            // Otherwise the field must equal Value.
            return IsNotSetValuesOptionChecked ? queryable.Where(p => p.DeviceDetail.CustomStringField2 == null || p.DeviceDetail.CustomStringField2.Trim() == "") : queryable.Where(p => p.DeviceDetail.CustomStringField2 == Value);
        }
    }
}
