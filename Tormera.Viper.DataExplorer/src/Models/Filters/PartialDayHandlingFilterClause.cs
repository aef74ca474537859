/*
 * Filters imported studies by whether they span whole device-local days; a study counts as
 * complete when it starts at 00:00:00 and finishes at 23:59:59. Two flags pick the result:
 * complete only, partial only, or, when both or neither are set, the input unchanged. Each flag
 * setter also raises a change for OptionsValid, which is false only when both flags are clear.
 */
using System.ComponentModel;
using System.Linq;
using Tormera.Common;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    internal class PartialDayHandlingFilterClause : NotifyPropertyChangedBase, IFilterBase, INotifyPropertyChanged, IStudyQuery
    {
        private bool _onlyIncludePartialDays;
        private bool _onlyIncludeCompleteDays;

        public FilterType PartialDayHandling => FilterType.PartialDayHandling;

        public bool OptionsValid => _onlyIncludeCompleteDays || _onlyIncludePartialDays;

        public bool OnlyIncludePartialDays
        {
            get => _onlyIncludePartialDays;
            set
            {
                // OptionsValid is derived from both flags, so it is announced only when SetField
                // reports that this flag actually changed.
                if (SetField(ref _onlyIncludePartialDays, value, nameof(OnlyIncludePartialDays)))
                {
                    OnPropertyChanged("OptionsValid");
                }
            }
        }

        public bool OnlyIncludeCompleteDays
        {
            get => _onlyIncludeCompleteDays;
            set
            {
                if (SetField(ref _onlyIncludeCompleteDays, value, nameof(OnlyIncludeCompleteDays)))
                {
                    OnPropertyChanged("OptionsValid");
                }
            }
        }

        public IFilterBase GetClone()
        {
            // The constructor first sets complete days to true; the initializer then overwrites
            // both flags with this clause's values.
            return new PartialDayHandlingFilterClause
            {
                OnlyIncludeCompleteDays = OnlyIncludeCompleteDays,
                OnlyIncludePartialDays = OnlyIncludePartialDays
            };
        }

        public override bool Equals(object obj)
        {
            if (obj is PartialDayHandlingFilterClause c)
            {
                return c.OnlyIncludeCompleteDays == OnlyIncludeCompleteDays &&
                       c.OnlyIncludePartialDays == OnlyIncludePartialDays;
            }

            return false;
        }

        public FilterType FilterType => FilterType.PartialDayHandling;

        public IQueryable<ImportedStudy> Apply(IQueryable<ImportedStudy> queryable)
        {
            // Only hour, minute and second are compared, not dates or milliseconds: a study from
            // 00:00:00 one day to 23:59:59 two days later counts as complete, while one finishing
            // at 23:59:58 is partial.
            var completeDays = queryable.Where(p => p.DeviceLocalStart.Hour == 0)
                .Where(p => p.DeviceLocalStart.Minute == 0)
                .Where(p => p.DeviceLocalStart.Second == 0)
                .Where(p => p.DeviceLocalFinish.Hour == 23)
                .Where(p => p.DeviceLocalFinish.Minute == 59)
                .Where(p => p.DeviceLocalFinish.Second == 59);
            if (_onlyIncludePartialDays && !_onlyIncludeCompleteDays)
            {
                // Partial days are the studies not found in the complete-day query.
                queryable = queryable.Where(bp => !completeDays.Contains(bp));
            }

            if (_onlyIncludeCompleteDays && !_onlyIncludePartialDays)
            {
                queryable = completeDays;
            }

            return queryable;
        }

        public PartialDayHandlingFilterClause()
        {
            this.OnlyIncludeCompleteDays = true;
        }
    }
}
