/*
 * Turns a DateTimeFormatSpecifier into .NET format patterns once, at construction, and then
 * formats values with them. The constructor chooses a DateTimeFormatInfo, which is the specifier's
 * locale when one is given and otherwise a copy of the current culture's, and maps each style word
 * to one of its patterns. Format converts its input to DateTime and picks the output shape from
 * whichever patterns were set.
 */
using System;
using System.Globalization;

namespace Infragistics.Controls
{
    internal class DatePlatformFormatter : PlatformFormatter
    {
        private DateTimeFormatSpecifier dateTimeFormatSpecifier;
        /// <summary>
        /// Cloned so this formatter holds its own copy rather than the shared current-culture
        /// instance; it is replaced below when a locale is given.
        /// </summary>
        private DateTimeFormatInfo _dtfi = (DateTimeFormatInfo)DateTimeFormatInfo.CurrentInfo.Clone();
        private CultureInfo _cultureInfo;
        private string _datePattern;
        private string _timePattern;
        private string _fullPattern;

        public DatePlatformFormatter(DateTimeFormatSpecifier dateTimeFormatSpecifier)
        {
            this.dateTimeFormatSpecifier = dateTimeFormatSpecifier;

            if (dateTimeFormatSpecifier.Locale != null)
            {
                // An unknown culture name makes the CultureInfo constructor throw, so construction
                // fails.
                this._cultureInfo = new CultureInfo(dateTimeFormatSpecifier.Locale);
                this._dtfi = (DateTimeFormatInfo)this._cultureInfo.DateTimeFormat.Clone();
            }

            // Only the long/long pair gets the combined FullDateTimePattern. Format checks it
            // first, so it wins over the separate date and time patterns that are also set below.
            if (dateTimeFormatSpecifier.DateStyle != null && dateTimeFormatSpecifier.TimeStyle != null &&
                dateTimeFormatSpecifier.DateStyle.ToLower() == "long" &&
                dateTimeFormatSpecifier.TimeStyle.ToLower() == "long")
            {
                this._fullPattern = this._dtfi.FullDateTimePattern;
            }
            // Matching is case-insensitive through ToLower. "full" and "medium" take
            // LongDatePattern just as "long" does, and only "short" takes ShortDatePattern. Any
            // other word leaves the date pattern null.
            if (dateTimeFormatSpecifier.DateStyle != null)
            {
                if (dateTimeFormatSpecifier.DateStyle.ToLower() == "long")
                {
                    this._datePattern = this._dtfi.LongDatePattern;
                }
                if (dateTimeFormatSpecifier.DateStyle.ToLower() == "full")
                {
                    this._datePattern = this._dtfi.LongDatePattern;
                }
                if (dateTimeFormatSpecifier.DateStyle.ToLower() == "medium")
                {
                    this._datePattern = this._dtfi.LongDatePattern;
                }
                if (dateTimeFormatSpecifier.DateStyle.ToLower() == "short")
                {
                    this._datePattern = this._dtfi.ShortDatePattern;
                }
            }
            // Same mapping for the time part: "long", "full" and "medium" use LongTimePattern and
            // "short" uses ShortTimePattern.
            if (dateTimeFormatSpecifier.TimeStyle != null)
            {
                if (dateTimeFormatSpecifier.TimeStyle.ToLower() == "long")
                {
                    this._timePattern = this._dtfi.LongTimePattern;
                }
                if (dateTimeFormatSpecifier.TimeStyle.ToLower() == "full")
                {
                    this._timePattern = this._dtfi.LongTimePattern;
                }
                if (dateTimeFormatSpecifier.TimeStyle.ToLower() == "medium")
                {
                    this._timePattern = this._dtfi.LongTimePattern;
                }
                if (dateTimeFormatSpecifier.TimeStyle.ToLower() == "short")
                {
                    this._timePattern = this._dtfi.ShortTimePattern;
                }
            }
            

        }

        internal override string Format(object obj)
        {
            DateTime dt;
            // Values other than DateTime go through Convert.ToDateTime, which throws for values it
            // cannot convert and gives DateTime.MinValue for null.
            if (!(obj is DateTime))
            {
                dt = Convert.ToDateTime(obj);
            }
            else
            {
                dt = (DateTime)obj;
            }

            if (this._fullPattern != null)
            {
                return dt.ToString(this._fullPattern, this._dtfi);
            }

            // When both parts are set without the full pattern, each is formatted separately and
            // joined with one space, for example a short date, a space and a long time.
            if (this._datePattern != null && this._timePattern != null)
            {
                return dt.ToString(this._datePattern, this._dtfi) + " " +
                    dt.ToString(this._timePattern, this._dtfi);
            }

            if (this._datePattern != null)
            {
                return dt.ToString(this._datePattern, this._dtfi);
            }

            if (this._timePattern != null)
            {
                return dt.ToString(this._timePattern, this._dtfi);
            }

            // Neither style matched a known word, so nothing is formatted.
            return "";
        }
    }



}
