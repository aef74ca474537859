/*
 * Supplies a design-time DataFilteringClauseViewModel preloaded with four sample filter clauses
 * and the persist option off, so the designer shows a populated clause list.
 */
using System.Collections.Generic;
using Tormera.Viper.DataExplorer.Models.Filters;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Views.DesignInstance
{
    class DataFilteringClauseViewModelDesignInstance : DataFilteringClauseViewModel
    {
        public DataFilteringClauseViewModelDesignInstance()
            : base(DesignTimeFilters(), initialPersistState: false)
        { }

        /// <summary>
        /// The base constructor clones each of these into the proposed set. Initial and proposed
        /// clauses therefore match and the persist state is unchanged, so the Apply button starts
        /// disabled.
        /// </summary>
        private static List<IFilterBase> DesignTimeFilters()
        {
            var filters = new List<IFilterBase>
            {
                new NameFilterClause
                    {
                        FilterCriteria = Enum.FilterCriteria.StartsWith,
                        Value = "ABC"
                    },
                new SiteTypeFilterClause(),
                new FileTypeFilterClause{ Pvr = true },
                new DataTypeFilterClause { Class = true, Speed = true }
            };
            return filters;
        }
    }
}
