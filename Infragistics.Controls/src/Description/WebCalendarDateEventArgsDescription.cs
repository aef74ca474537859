/*
 * Describes the arguments of a calendar date event with a single Detail value that holds a
 * CalendarDateDescription. Assigning Detail stores the reference and calls MarkDirty with
 * "Detail".
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// WebCalendarDateEventArgsDescription Description for JavaScript 
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCalendarDateEventArgsDescription : Description
    {
        /// <summary>
        /// Kept by reference, so changes inside the referenced CalendarDateDescription do not mark
        /// Detail on this object.
        /// </summary>
        private CalendarDateDescription _detail;

        /// <summary>
        /// Type identifier for WebCalendarDateEventArgsDescription type.
        /// </summary>
        public virtual string Type { get { return "WebCalendarDateEventArgs"; } }

        /// <summary>
        /// Creates a new instance of the WebCalendarDateEventArgsDescription class.
        /// </summary>
        public WebCalendarDateEventArgsDescription()
        {

        }

        /// <summary>
        ///  Gets or sets the value of the Detail property.
        /// </summary>
        [ClientName("detail")]
        public CalendarDateDescription Detail
        {
            get { return _detail; }
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }
    }
}
