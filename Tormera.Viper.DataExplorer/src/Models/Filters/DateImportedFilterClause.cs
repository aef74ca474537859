/*
 * Limits imported studies to those imported on or after a moment. EarliestIncludedUtc is the
 * stored cutoff; EarliestIncluded shows and sets it in local time for the date picker.
 */
using System;
using System.Linq;
using Tormera.Common;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    internal class DateImportedFilterClause : NotifyPropertyChangedBase, IFilterBase, IStudyQuery
    {
        /// <summary>
        /// Held in UTC and compared directly with ImportedUtc; the local-time property is only a
        /// view of it.
        /// </summary>
        private DateTime _earliestIncludedUtc;

        /// <summary>
        /// Defaults the cutoff to the moment of construction, so a fresh clause admits only studies
        /// imported from then on.
        /// </summary>
        public DateImportedFilterClause()
            : this(DateTime.UtcNow)
        { }

        public DateImportedFilterClause(DateTime earliestIncludedUtc)
        {
            _earliestIncludedUtc = earliestIncludedUtc;
        }

        public FilterType FilterType => FilterType.DateImported;

        /// <summary>
        /// Any cutoff is accepted, so this clause never makes the filter set invalid.
        /// </summary>
        public bool OptionsValid => true;

        public DateTime EarliestIncludedUtc
        {
            get => _earliestIncludedUtc;
            set
            {
                if (SetField(ref _earliestIncludedUtc, value))
                {
                    // EarliestIncluded is derived from this field, so its binding is refreshed as
                    // well.
                    OnPropertyChanged(nameof(EarliestIncluded));
                }
            }
        }

        /// <summary>
        /// Json.NET skips this property, so only the UTC cutoff is stored; the local view is
        /// recomputed after loading.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DateTime EarliestIncluded
        {
            get => EarliestIncludedUtc.ToLocalTime();
            // ToUniversalTime treats a DateTime of Unspecified kind as local time, so a picker
            // value without a kind is read as local.
            set => EarliestIncludedUtc = value.ToUniversalTime();
        }

        public IFilterBase GetClone()
        {
            return new DateImportedFilterClause(EarliestIncludedUtc);
        }

        public override bool Equals(object obj)
        {
            return obj is DateImportedFilterClause c && c.EarliestIncludedUtc == EarliestIncludedUtc;
        }

        public IQueryable<ImportedStudy> Apply(IQueryable<ImportedStudy> queryable)
        {
            // Copied into a local so the query keeps the cutoff held when Apply ran, even if the
            // property is edited before the query runs.
            DateTime earliest = EarliestIncludedUtc;
            return queryable.Where(p => p.ImportedUtc >= earliest);
        }
    }
}
