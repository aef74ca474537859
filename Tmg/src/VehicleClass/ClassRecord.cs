/*
 * A classification record for one hour and array, with one count slot per vehicle class (15 by
 * default).
 */
using System;
using System.Globalization;
using System.Linq;
using Tormera.Common.IO;
using Tormera.Common.Text;
using Tormera.Communications;
using Tormera.Core.Converters;
using DorriVia;
using Tmg.Common;

namespace Tmg.VehicleClass
{
    internal class ClassRecord : SummarizedRecordBase
    {
        public ClassRecord(ISite site, DateTime date, int array, int intervalInMinutes = 60, int numberOfClasses = 15) 
            : base(site, date, array, intervalInMinutes)
        {
            Hour = date.Hour;
            InitializeCountData(numberOfClasses);
        }

        public ClassRecord(ISite site, DateTime date, int array, int?[] values, int numberOfClasses, int intervalInMinutes) 
            : base(site, date, array, values, intervalInMinutes, numberOfClasses)
        {
            Hour = date.Hour;
        }

        public int Hour { get; private set; }

        /// <summary>
        /// Inserts the two-digit hour before the base key's last character and adds an underscore
        /// before that character. For example, a base key "AB1" at hour 7 becomes "AB07_1".
        /// </summary>
        public override string Key => string.Format(
            CultureInfo.InvariantCulture,
            "{0}{1:00}_{2}",
            base.Key.Substring(0, base.Key.Length - 1),
            Hour,
            base.Key.Substring(base.Key.Length - 1));

        /// <summary>
        /// Adds up only the classes that hold a count, so it gives 0, not null, when no class has
        /// been counted.
        /// </summary>
        public int? TotalVolume => CountData.Where(count => count.HasValue).Sum();
    }
}
