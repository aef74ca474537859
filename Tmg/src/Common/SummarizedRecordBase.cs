/*
 * Base for per-day export records holding nullable counts, one per bin, plus the interval length
 * and a one-character code for where the record starts within the hour: blank for hourly, a digit
 * for 15-minute and a letter for 5-minute intervals. The counts can be indexed and enumerated, and
 * a bin with no value is null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Tormera.Communications;
using Tmg.Properties;

namespace Tmg.Common
{
    public class SummarizedRecordBase : RecordBase, IEnumerable<int?>
    {
        /// <summary>
        /// Indexed by minute / 5, so the twelve letters cover every 5-minute slot of an hour;
        /// minute 37 gives index 7, code 'H'.
        /// </summary>
        private static readonly char[] FiveMinuteIntervalCodes
            = { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L' };
        private static readonly char[] FifteenMinuteIntervalCodes = { '1', '2', '3', '4' };

        protected internal List<int?> CountData { get; set; }

        protected SummarizedRecordBase(ISite site, DateTime date, int array, int intervalInMinutes = 60)
            : base(site, date, array)
        {
            IntervalLength = intervalInMinutes;
            Restrictions = TmgRestrictionType.NoRestriction;
            IntervalCode = GetIntervalCode(date, intervalInMinutes);
        }

        internal static char GetIntervalCode(DateTime date, int intervalInMinutes)
        {
            switch (intervalInMinutes)
            {
                case 60: return ' ';
                case 15:
                    // Minute 37 gives bucket 2, code '3'; minutes 0 to 59 stay within the four
                    // digits.
                    var bucket = date.Minute / 15;
                    return FifteenMinuteIntervalCodes[bucket];
                case 5:
                    var bucket5 = date.Minute / 5;
                    return FiveMinuteIntervalCodes[bucket5];
                default:
                    // Any other length throws, so constructing a record with such a length fails.
                    throw new ArgumentException(Resources.UnsupportedIntervalSize, "intervalInMinutes");
            }
        }

        protected SummarizedRecordBase(ISite site, DateTime date, int array, IEnumerable<int?> values, int intervalInMinutes = 60, int minimumNumberOfBins = 0)
            : this(site, date, array, intervalInMinutes)
        {
            var valueList = new List<int?>(values);
            // Pads with nulls up to the minimum bin count; longer input is kept whole.
            while (valueList.Count < minimumNumberOfBins)
                valueList.Add(null);

            InitializeCountData(valueList);
        }

        /// <summary>
        /// The constructor without values leaves CountData unset until InitializeCountData runs, so
        /// indexing before that fails.
        /// </summary>
        public int? this[int i]
        {
            get { return CountData[i]; }
            set { CountData[i] = value; }
        }

        public char IntervalCode { get; private set; }
        public int IntervalLength { get; private set; }
        public TmgRestrictionType Restrictions { get; private set; }

        public override string Key
        {
            // The blank hourly code is not a letter or digit, so hourly keys end in _X.
            get { return string.Format(CultureInfo.InvariantCulture, "{0}_{1}", base.Key, char.IsLetterOrDigit(IntervalCode) ? IntervalCode : 'X'); }
        }

        protected void InitializeCountData(int numberOfEntries)
        {
            CountData = new List<int?>(Enumerable.Repeat((int?)null, numberOfEntries));
        }

        protected void InitializeCountData(IEnumerable<int?> items)
        {
            CountData = new List<int?>(items);
        }

        public IEnumerator<int?> GetEnumerator()
        {
            return CountData.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
