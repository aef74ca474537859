/*
 * Filters sites by their station type: permanent, portable or both. Valid while at least one of
 * the two is checked.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    internal class SiteTypeFilterClause : NotifyPropertyChangedBase, IFilterBase, ISiteQuery
    {
        /// <summary>
        /// Both kinds start checked, so a new clause lets permanent and portable sites through.
        /// </summary>
        private bool _permanent = true;
        private bool _portable = true;

        public FilterType FilterType => FilterType.SiteType;

        public bool OptionsValid => Permanent || Portable;

        public bool Permanent
        {
            get => _permanent;
            set
            {
                if (SetField(ref _permanent, value))
                {
                    OnPropertyChanged(nameof(OptionsValid));
                }
            }
        }

        public bool Portable
        {
            get => _portable;
            set
            {
                if (SetField(ref _portable, value))
                {
                    OnPropertyChanged(nameof(OptionsValid));
                }
            }
        }

        public IFilterBase GetClone()
        {
            return new SiteTypeFilterClause { Permanent = Permanent, Portable = Portable };
        }

        public override bool Equals(object obj)
        {
            return obj is SiteTypeFilterClause c && c.Permanent == Permanent && c.Portable == Portable;
        }

        public IQueryable<ISite> Apply(IQueryable<ISite> queryable)
        {
            if (Permanent && Portable)
            {
                // Even with both checked a condition is added, so a site whose SiteType is any
                // other StationType value is excluded.
                return queryable.Where(p => p.SiteType == StationType.Permanent || p.SiteType == StationType.Portable);
            }

            // Permanent alone keeps only permanent stations.
            if (Permanent)
            {
                return queryable.Where(p => p.SiteType == StationType.Permanent);
            }

            // Used when only Portable is checked, and also when neither is (OptionsValid is then
            // false).
            return queryable.Where(p => p.SiteType == StationType.Portable);
        }
    }
}
