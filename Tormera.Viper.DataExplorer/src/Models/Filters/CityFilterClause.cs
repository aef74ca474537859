/*
 * Filters sites by their location's city name, with the text test chosen by FilterCriteria through
 * the overrides of StringFilterClauseBase. Each override adds one Where to the site query
 * comparing City with Value, and GetClone copies criteria and value into a new clause.
 */
using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;
using System.Linq;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
	internal class CityFilterClause : StringFilterClauseBase
	{
		#region Constructor(s)
		/// <summary>
		/// The default clause is Contains with an empty value.
		/// </summary>
		public CityFilterClause() : this(FilterCriteria.Contains, string.Empty)
		{ }

		public CityFilterClause(FilterCriteria criteria, string value) : base(FilterType.City, criteria, value)
		{ }
		#endregion

		public override IFilterBase GetClone()
		{
			return new CityFilterClause(this.FilterCriteria, this.Value);
		}

		protected override IQueryable<ISite> ApplyStartsWith(IQueryable<ISite> queryable)
		{
			return queryable.Where(p => p.Location.City.StartsWith(Value));
		}

		protected override IQueryable<ISite> ApplyEndsWith(IQueryable<ISite> queryable)
		{
			return queryable.Where(p => p.Location.City.EndsWith(Value));
		}

		protected override IQueryable<ISite> ApplyContains(IQueryable<ISite> queryable)
		{
			return queryable.Where(p => p.Location.City.Contains(Value));
		}

		protected override IQueryable<ISite> ApplyIsNullOrEmpty(IQueryable<ISite> queryable)
		{
			// Whitespace-only cities count as empty: "  " trims to "" and matches.
			return queryable.Where(p => p.Location.City == null || p.Location.City.Trim() == "");
		}
	}
}
