/*
 * Describes calendar format options as two strings, Weekday and Month, each stored as given and
 * reported by name through MarkDirty. Type returns the "CalendarFormatOptions" key used by its
 * metadata class.
 */
using Infragistics.Controls;
using System;
using System.Windows;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CalendarFormatOptionsDescription : Description
    {
        string _weekday;
        string _month;
        public virtual string Type
        {
            get
            {
                return "CalendarFormatOptions";
            }
        }
        /// <summary>
        /// Matches the __marshalByValue Boolean entry in the metadata; the alias repeats the Type
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscate()]
        private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate()]
        private static string __marshalByValueAlias = "CalendarFormatOptions";
        [System.Runtime.CompilerServices.ClientName("weekday")]
        public string Weekday
        {
            get
            {
                return this._weekday;
            }
            set
            {
                // Any string is accepted, including null, and the metadata lists no allowed names
                // for Weekday or Month.
                this._weekday = value;
                this.MarkDirty("Weekday");
            }
        }
        [System.Runtime.CompilerServices.ClientName("month")]
        public string Month
        {
            get
            {
                return this._month;
            }
            set
            {
                this._month = value;
                this.MarkDirty("Month");
            }
        }
    }
}
