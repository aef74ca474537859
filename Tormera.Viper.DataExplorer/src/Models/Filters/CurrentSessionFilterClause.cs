/*
 * Limits imported studies to those imported since the current session began. It does this by
 * handing every query to a DateImportedFilterClause, which is seeded with Session.SessionStartTime
 * when this clause is created. There are no user options, so OptionsValid is always true.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    class CurrentSessionFilterClause : NotifyPropertyChangedBase, IFilterBase, IStudyQuery
    {
        private readonly DateImportedFilterClause innerClause = new DateImportedFilterClause(Session.SessionStartTime);

        /// <inheritdoc />
        public FilterType FilterType => FilterType.CurrentSession;

        /// <inheritdoc />
        public bool OptionsValid => true;

        /// <inheritdoc />
        public IFilterBase GetClone()
        {
            // The nested initializer sets EarliestIncludedUtc on the new clause's own inner
            // clause, so the copy keeps this clause's cutoff rather than the start time it read
            // while being constructed.
            var c = new CurrentSessionFilterClause
            {
                innerClause =
                {
                    EarliestIncludedUtc = innerClause.EarliestIncludedUtc,
                }
            };

            return c;
        }

        /// <inheritdoc />
        public IQueryable<ImportedStudy> Apply(IQueryable<ImportedStudy> queryable)
        {
            return innerClause.Apply(queryable);
        }
    }
}
