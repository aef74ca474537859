/*
 * Filters sites and imported studies by the kinds of binned data they hold (class, speed, length,
 * gap, headway, weight). Each checked kind adds a test, so with Class and Speed checked both must
 * be present. Valid while at least one kind is checked.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    /// <summary>
    /// Implements both ISiteQuery and IStudyQuery. One set of checkboxes filters sites through
    /// their device detail's Bin and imported studies through their own Bin, using the same bit
    /// test.
    /// </summary>
    internal class DataTypeFilterClause : NotifyPropertyChangedBase, IFilterBase, ISiteQuery, IStudyQuery
    {
        /// <summary>
        /// All six kinds start unchecked, so a new clause is invalid until at least one is checked.
        /// </summary>
        private bool _class;
        private bool _speed;
        private bool _length;
        private bool _gap;
        private bool _headway;
        private bool _weight;

        public FilterType FilterType => FilterType.StudyDataType;

        public bool OptionsValid => Class || Speed || Length || Gap || Headway || Weight;

        public bool Class { get => _class; set => SetOption(ref _class, value); }

        public bool Speed { get => _speed; set => SetOption(ref _speed, value); }

        public bool Length { get => _length; set => SetOption(ref _length, value); }

        public bool Gap { get => _gap; set => SetOption(ref _gap, value); }

        public bool Headway { get => _headway; set => SetOption(ref _headway, value); }

        public bool Weight { get => _weight; set => SetOption(ref _weight, value); }

        /// <summary>
        /// Every checkbox setter goes through here. CallerMemberName passes the calling property's
        /// name, so SetField notifies for that property, and OptionsValid follows when the value
        /// really changed.
        /// </summary>
        private void SetOption(ref bool field, bool value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (SetField(ref field, value, propertyName))
            {
                OnPropertyChanged(nameof(OptionsValid));
            }
        }

        public IFilterBase GetClone()
        {
            // Builds a separate object with the same six choices, so later edits to either clause
            // leave the other untouched.
            return new DataTypeFilterClause
            {
                Class = Class,
                Speed = Speed,
                Length = Length,
                Gap = Gap,
                Headway = Headway,
                Weight = Weight,
            };
        }

        public override bool Equals(object obj)
        {
            return obj is DataTypeFilterClause c && c.Class == Class && c.Speed == Speed && c.Length == Length
                   && c.Gap == Gap && c.Headway == Headway && c.Weight == Weight;
        }

        /// <summary>The binned headings the checked kinds ask for.</summary>
        private int[] RequiredHeadings()
        {
            // Pairs each checkbox with its heading flag, keeps the checked pairs and returns their
            // integer values. Weight maps to the Gross heading. With nothing checked the array is
            // empty.
            return new[]
                {
                    (Class, BinnedStudyHeadingFlags.Class),
                    (Speed, BinnedStudyHeadingFlags.Speed),
                    (Length, BinnedStudyHeadingFlags.Length),
                    (Gap, BinnedStudyHeadingFlags.Gap),
                    (Headway, BinnedStudyHeadingFlags.Headway),
                    (Weight, BinnedStudyHeadingFlags.Gross),
                }
                .Where(o => o.Item1)
                .Select(o => (int)o.Item2)
                .ToArray();
        }

        public IQueryable<ISite> Apply(IQueryable<ISite> queryable)
        {
            // Adds one Where per required heading, so the tests combine as AND. Example: with
            // Class and Speed checked, a site passes only if both bits are set in its Bin. An
            // empty list leaves the query unchanged.
            foreach (int heading in RequiredHeadings())
            {
                // The foreach variable is fresh on each pass, so every lambda keeps its own
                // heading rather than the last one.
                queryable = queryable.Where(p => ((int)p.DeviceDetail.Bin & heading) != 0);
            }

            return queryable;
        }

        public IQueryable<ImportedStudy> Apply(IQueryable<ImportedStudy> queryable)
        {
            // Same per-heading AND test as for sites, applied to the study's own Bin value.
            foreach (int heading in RequiredHeadings())
            {
                queryable = queryable.Where(p => ((int)p.Bin & heading) != 0);
            }

            return queryable;
        }
    }
}
