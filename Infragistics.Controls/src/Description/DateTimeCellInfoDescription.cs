/*
 * Describes a date-time grid cell, adding value, formatting and offset properties to the inherited
 * cell-info description. Each setter stores the value and calls MarkDirty with the C# property
 * name. The static alias names the marshalled form DateTimeCellModel, while Type and the
 * registration key are DateTimeCellInfo.
 */
using System;
using System.Windows;
using Infragistics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description{
    [DontHide]
    [DontObfuscate]
    public class DateTimeCellInfoDescription: CellInfoDescription
    {
        /// <summary>
        /// Overrides the base Type, so registration and lookup use "DateTimeCellInfo".
        /// </summary>
        public override string Type{get { return "DateTimeCellInfo";}}
        public DateTimeCellInfoDescription()
        {
        }

        /// <summary>
        /// Until set, this holds default(DateTime), which is DateTime.MinValue, and it is not
        /// marked dirty.
        /// </summary>
        DateTime _dateTimeValue;
        [ClientName("dateTimeValue")]
        public DateTime DateTimeValue
        {
            get { return _dateTimeValue; }
            set
            {
                _dateTimeValue = value;
                MarkDirty("DateTimeValue");
            }
        }
        string _formatStringOverride;
        [ClientName("formatStringOverride")]
        public string FormatStringOverride
        {
            get { return _formatStringOverride; }
            set
            {
                _formatStringOverride = value;
                MarkDirty("FormatStringOverride");
            }
        }
        /// <summary>
        /// The setter keeps the array reference itself, so changing its elements later does not
        /// call MarkDirty.
        /// </summary>
        FormatSpecifierDescription[] _formatSpecifiers;
        [ClientName("formatSpecifiers")]
        public FormatSpecifierDescription[] FormatSpecifiers
        {
            get { return _formatSpecifiers; }
            set
            {
                _formatSpecifiers = value;
                MarkDirty("FormatSpecifiers");
            }
        }
        string _formatOverrideRef;
        [ClientName("formatOverrideRef")]
        public string FormatOverrideRef
        {
            get { return _formatOverrideRef; }
            set
            {
                _formatOverrideRef = value;
                MarkDirty("FormatOverrideRef");
            }
        }
        /// <summary>
        /// Typed as a plain string here, but the metadata declares it an exported DateTimeFormats
        /// value with six named members.
        /// </summary>
        string _dateTimeFormat;
        [ClientName("dateTimeFormat")]
        public string DateTimeFormat
        {
            get { return _dateTimeFormat; }
            set
            {
                _dateTimeFormat = value;
                MarkDirty("DateTimeFormat");
            }
        }
        bool _isOffsetValue;
        [ClientName("isOffsetValue")]
        public bool IsOffsetValue
        {
            get { return _isOffsetValue; }
            set
            {
                _isOffsetValue = value;
                MarkDirty("IsOffsetValue");
            }
        }
        [DontObfuscate]
        static  bool  __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "DateTimeCellModel";
    }
}
