/*
 * Base for export records holding the site, the day without its time, and a one-based array
 * number, from which a sort key is built.
 */
using Tormera.Communications;
using System;
using System.Globalization;

namespace Tmg.Common
{
    public class RecordBase
    {
        protected RecordBase(ISite site, DateTime date, int array)
        {
            Site = site;
            Date = date.Date;

            ArrayKey = array + 1; // Internally an array index, not number -- TMG wants a number, so +1
        }

        public DateTime Date { get; private set; }
        public ISite Site { get; private set; }
        public int ArrayKey { get; private set; }

        public virtual string Key
        {
            // Site Id 7 with array index 2 gives a key starting 7_3_, then the day as yyyyMMdd.
            get { return string.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2:yyyyMMdd}", Site.Id, ArrayKey, Date); }
        }
    }
}
