/*
 * Holds the property values shared by calendar components as plain fields behind properties. Each
 * setter stores the value and then reports the property name through MarkDirty. Each property
 * carries a ClientName attribute with its camel-case name, and its metadata entry uses the
 * property name as the key. Type returns "WebCalendarBase", the same name the metadata class
 * registers the factory under, and subclasses can override it.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// WebCalendarBaseDescription Description for JavaScript 
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCalendarBaseDescription : Description
    {
        /// <summary>
        /// The metadata lists Single, Multiple and Range as its names, but the setter stores any
        /// string.
        /// </summary>
        private string _selection;

        private bool _showWeekNumbers;

        /// <summary>
        /// Stored as a string; the metadata lists the names Sunday through Saturday.
        /// </summary>
        private string _weekStart;

        private string _locale;

        /// <summary>
        /// The array is kept by reference, so changing its elements later does not call MarkDirty.
        /// Only assigning a new array marks the property.
        /// </summary>
        private DateRangeDescriptorDescription[] _disabledDates;

        /// <summary>
        /// Handled like DisabledDates: only an assignment marks the property, not edits to the
        /// array.
        /// </summary>
        private DateRangeDescriptorDescription[] _specialDates;

        /// <summary>
        /// Type identifier for WebCalendarBaseDescription type.
        /// </summary>
        public virtual string Type { get { return "WebCalendarBase"; } }

        /// <summary>
        /// Creates a new instance of the WebCalendarBaseDescription class.
        /// </summary>
        public WebCalendarBaseDescription()
        {

        }

        /// <summary>
        ///  Gets or sets the value of the Selection property.
        /// </summary>
        [ClientName("selection")]
        public string Selection
        {
            get { return _selection; }
            set
            {
                _selection = value;
                // Runs after the field is written, on every assignment, even when the new value
                // equals the old one.
                MarkDirty("Selection");
            }
        }
        /// <summary>
        ///  Gets or sets the value of the ShowWeekNumbers property.
        /// </summary>
        [ClientName("showWeekNumbers")]
        public bool ShowWeekNumbers
        {
            get { return _showWeekNumbers; }
            set
            {
                _showWeekNumbers = value;
                // A bool starts as false, so a description never set and one set to false differ
                // only in whether MarkDirty was called.
                MarkDirty("ShowWeekNumbers");
            }
        }
        /// <summary>
        ///  Gets or sets the value of the WeekStart property.
        /// </summary>
        [ClientName("weekStart")]
        public string WeekStart
        {
            get { return _weekStart; }
            set
            {
                _weekStart = value;
                MarkDirty("WeekStart");
            }
        }
        /// <summary>
        ///  Gets or sets the value of the Locale property.
        /// </summary>
        [ClientName("locale")]
        public string Locale
        {
            get { return _locale; }
            set
            {
                _locale = value;
                MarkDirty("Locale");
            }
        }
        /// <summary>
        ///  Gets or sets the value of the DisabledDates property.
        /// </summary>
        [ClientName("disabledDates")]
        public DateRangeDescriptorDescription[] DisabledDates
        {
            get { return _disabledDates; }
            set
            {
                _disabledDates = value;
                MarkDirty("DisabledDates");
            }
        }
        /// <summary>
        ///  Gets or sets the value of the SpecialDates property.
        /// </summary>
        [ClientName("specialDates")]
        public DateRangeDescriptorDescription[] SpecialDates
        {
            get { return _specialDates; }
            set
            {
                _specialDates = value;
                MarkDirty("SpecialDates");
            }
        }
    }
}
