/*
 * Filters sites on the third custom string field of their device detail. It keeps either unset
 * fields or exact matches with Value, chosen by IsNotSetValuesOptionChecked.
 */
using System.Linq;

using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    class CustomField3FilterClause : CustomFieldFilterClauseBase
    {
        public CustomField3FilterClause()
        { }

        public CustomField3FilterClause(string value)
            : base(value)
        { }

        public override FilterType FilterType => FilterType.Custom3;

        /// <summary>
        /// The option flags are copied so the clone keeps the same mode as this clause.
        /// </summary>
        public override IFilterBase GetClone()
        {
            return new CustomField3FilterClause(Value)
            {
                IsNotSetValuesOptionChecked = IsNotSetValuesOptionChecked,
                IsMatchesOptionChecked = IsMatchesOptionChecked,
            };
        }

        public override IQueryable<ISite> Apply(IQueryable<ISite> queryable)
        {
            // A field of only spaces counts as unset. With the option off, " abc" does not pass
            // for a Value of "abc".
            return IsNotSetValuesOptionChecked ? queryable.Where(p => p.DeviceDetail.CustomStringField3 == null || p.DeviceDetail.CustomStringField3.Trim() == "") : queryable.Where(p => p.DeviceDetail.CustomStringField3 == Value);
        }
    }
}
