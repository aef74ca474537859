/*
 * Describes a single calendar date as the date itself plus three flags saying whether it lies in
 * the current, previous or next month. Each property setter stores the value and then reports the
 * property's name through MarkDirty. The setters do not relate the three flags to each other or to
 * Date, so any combination of them can be set.
 */
using Infragistics.Controls;
using System;
using System.Windows;
using System.Windows.Automation;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CalendarDateDescription : Description
    {
        System.DateTime _date;
        bool _isCurrentMonth;
        bool _isPrevMonth;
        bool _isNextMonth;
        /// <summary>
        /// Returns "CalendarDate", the same key CalendarDateDescriptionMetadata uses for this
        /// type's constructor and metadata.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "CalendarDate";
            }
        }
        /// <summary>
        /// The metadata table lists a __marshalByValue entry typed Boolean to match this flag, and
        /// the alias below equals the Type string.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate()]
        private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate()]
        private static string __marshalByValueAlias = "CalendarDate";
        [System.Runtime.CompilerServices.ClientName("date")]
        public System.DateTime Date
        {
            get
            {
                return this._date;
            }
            set
            {
                // Setting Date marks it dirty even when the value is unchanged; an unset Date
                // stays at DateTime's default value.
                this._date = value;
                this.MarkDirty("Date");
            }
        }
        [System.Runtime.CompilerServices.ClientName("isCurrentMonth")]
        public bool IsCurrentMonth
        {
            get
            {
                return this._isCurrentMonth;
            }
            set
            {
                this._isCurrentMonth = value;
                this.MarkDirty("IsCurrentMonth");
            }
        }
        [System.Runtime.CompilerServices.ClientName("isPrevMonth")]
        public bool IsPrevMonth
        {
            get
            {
                return this._isPrevMonth;
            }
            set
            {
                this._isPrevMonth = value;
                this.MarkDirty("IsPrevMonth");
            }
        }
        [System.Runtime.CompilerServices.ClientName("isNextMonth")]
        public bool IsNextMonth
        {
            get
            {
                return this._isNextMonth;
            }
            set
            {
                this._isNextMonth = value;
                this.MarkDirty("IsNextMonth");
            }
        }
    }
}
