/*
 * Filters sites by the station number of their device detail, through the four Apply hooks of StringFilterClauseBase.
 */
using System.Linq;
using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    internal class StationFilterClause : StringFilterClauseBase
    {
        /// <summary>
        /// Defaults to Contains with an empty value; OptionsValid stays false until a station
        /// number is entered.
        /// </summary>
        public StationFilterClause()
            : this(FilterCriteria.Contains, string.Empty)
        { }

        public StationFilterClause(FilterCriteria criteria, string value)
            : base(FilterType.StationNumber, criteria, value)
        { }

        /// <summary>
        /// Copies the criterion and text only; the StationNumber filter type is fixed by the
        /// constructor.
        /// </summary>
        public override IFilterBase GetClone()
        {
            return new StationFilterClause(FilterCriteria, Value);
        }

        protected override IQueryable<ISite> ApplyStartsWith(IQueryable<ISite> queryable)
        {
            // Station numbers are compared as text, so StartsWith "12" matches "123" and "12A"
            // alike.
            return queryable.Where(p => p.DeviceDetail.StationNumber.StartsWith(Value));
        }

        protected override IQueryable<ISite> ApplyEndsWith(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.DeviceDetail.StationNumber.EndsWith(Value));
        }

        protected override IQueryable<ISite> ApplyContains(IQueryable<ISite> queryable)
        {
            return queryable.Where(p => p.DeviceDetail.StationNumber.Contains(Value));
        }

        protected override IQueryable<ISite> ApplyIsNullOrEmpty(IQueryable<ISite> queryable)
        {
            // Treats a null station number, or one that is blank after trimming, as empty.
            return queryable.Where(p => p.DeviceDetail.StationNumber == null || p.DeviceDetail.StationNumber.Trim() == "");
        }
    }
}
