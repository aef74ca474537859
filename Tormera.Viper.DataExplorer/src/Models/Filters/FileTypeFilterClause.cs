/*
 * Filters sites and imported studies by file type, using two options, Binned and Pvr. Each setter
 * also raises OptionsValid, because the clause is valid only while at least one option is checked.
 * The two Apply overloads treat the case where both are checked differently. For sites, both Bin
 * and Pvr must be nonzero. For studies, nothing is excluded.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    class FileTypeFilterClause : NotifyPropertyChangedBase, IFilterBase, ISiteQuery, IStudyQuery
    {
        private bool _binned;
        private bool _pvr;


        /// <inheritdoc />
        public FilterType FilterType => FilterType.FileType;

        /// <inheritdoc />
        public bool OptionsValid => Binned || Pvr;

        /// <inheritdoc />
        public IFilterBase GetClone()
        {
            return new FileTypeFilterClause
            {
                Binned = Binned,
                Pvr = Pvr
            };
        }

        public bool Binned
        {
            get
            {
                return _binned;
            }
            set
            {
                // OptionsValid is raised only when SetField reports a real change, so setting the
                // same value again notifies nothing.
                if (SetField(ref _binned, value))
                {
                    OnPropertyChanged(nameof(OptionsValid));
                }
            }
        }

        public bool Pvr
        {
            get
            {
                return _pvr;
            }
            set
            {
                if (SetField(ref _pvr, value))
                {
                    OnPropertyChanged(nameof(OptionsValid));
                }
            }
        }


        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            var c = obj as FileTypeFilterClause;
            // Equality compares only the two options, not identity, so a clone equals its source.
            // IsEquivalentTo in FilterBaseCollection depends on this through SequenceEqual.
            return c != null && c.Binned == Binned && c.Pvr == Pvr;
        }

        /// <inheritdoc />
        public IQueryable<ISite> Apply(IQueryable<ISite> queryable)
        {
            var filtered = queryable;

            // Each checked option adds another Where. With both checked, a site needs a nonzero
            // Bin and a nonzero Pvr.
            if (Binned)
            {
                filtered = filtered.Where(p => (int)p.DeviceDetail.Bin != 0);
            }

            if (Pvr)
            {
                filtered = filtered.Where(p => (int)p.DeviceDetail.Pvr != 0);
            }

            return filtered;
        }

        /// <inheritdoc />
        public IQueryable<ImportedStudy> Apply(IQueryable<ImportedStudy> queryable)
        {
            // With both options checked, every study passes. With only Binned checked, Bin must be
            // nonzero.
            if (Binned && Pvr)
            {
                return queryable;
            }
            if (Binned)
            {
                return queryable.Where(p => (int)p.Bin != 0);
            }
            // This branch is reached when only Pvr is checked, and also when neither is, the state
            // that OptionsValid reports as invalid.
            return queryable.Where(p => (int)p.Pvr != 0);
        }
    }
}
