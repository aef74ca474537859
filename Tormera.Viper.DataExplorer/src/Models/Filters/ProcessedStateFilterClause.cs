/*
 * Filters imported studies by whether they have been processed (ProcessedUtc set) or not. Valid
 * while at least one of the two is checked; with both, every study passes.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    internal class ProcessedStateFilterClause : NotifyPropertyChangedBase, IFilterBase, IStudyQuery
    {
        private bool _processed;
        /// <summary>
        /// Defaults to only "not processed" checked, so a new clause keeps the studies whose
        /// ProcessedUtc is still null.
        /// </summary>
        private bool _notProcessed = true;

        public FilterType FilterType => FilterType.ProcessedStatus;

        public bool OptionsValid => Processed || NotProcessed;

        public bool Processed
        {
            get => _processed;
            set
            {
                if (SetField(ref _processed, value))
                {
                    OnPropertyChanged(nameof(OptionsValid));
                }
            }
        }

        public bool NotProcessed
        {
            get => _notProcessed;
            set
            {
                if (SetField(ref _notProcessed, value))
                {
                    OnPropertyChanged(nameof(OptionsValid));
                }
            }
        }

        public IFilterBase GetClone()
        {
            return new ProcessedStateFilterClause { Processed = Processed, NotProcessed = NotProcessed };
        }

        public override bool Equals(object obj)
        {
            return obj is ProcessedStateFilterClause c && c.Processed == Processed && c.NotProcessed == NotProcessed;
        }

        public IQueryable<ImportedStudy> Apply(IQueryable<ImportedStudy> queryable)
        {
            // With both checked no condition is added and the query is returned untouched.
            if (Processed && NotProcessed)
            {
                return queryable;
            }

            // Processed alone keeps studies that have a ProcessedUtc timestamp.
            if (Processed)
            {
                return queryable.Where(p => p.ProcessedUtc != null);
            }

            // Reached when only NotProcessed is checked, and also when neither is (OptionsValid is
            // then false). Both cases keep the studies whose ProcessedUtc is null.
            return queryable.Where(p => p.ProcessedUtc == null);
        }
    }
}
