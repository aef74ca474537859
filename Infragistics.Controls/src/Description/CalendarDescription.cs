/*
 * Describes a calendar control as a flat set of settable values: the selected value and date
 * bounds, density and theme names, colors held as strings, font settings, week layout options and
 * two event-reference strings. Every setter stores its value and then calls MarkDirty with the
 * property's own name, which is also the key CalendarDescriptionMetadata uses to give that
 * property its type. No setter validates or converts its input, so ranges, allowed names and color
 * formats are not enforced here.
 */
using Infragistics.Controls;
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Automation;
namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CalendarDescription : Description
    {
        /// <summary>
        /// Date fields are DateTime structs, so until set they hold DateTime.MinValue rather than
        /// null.
        /// </summary>
        System.DateTime _value;
        System.DateTime _today;
        System.DateTime _minDate;
        System.DateTime _maxDate;
        /// <summary>
        /// String fields start as null; the color fields among them are typed Brush in the metadata
        /// even though they are stored as plain text.
        /// </summary>
        string _density;
        string _baseTheme;
        string _backgroundColor;
        string _selectedDateBackgroundColor;
        string _selectedFocusDateBackgroundColor;
        string _focusDateBackgroundColor;
        string _hoverBackgroundColor;
        string _textColor;
        string _selectedDateTextColor;
        string _focusDateTextColor;
        string _currentDateTextColor;
        string _currentDateBorderColor;
        bool _showTodayButton;
        string _fontFamily;
        /// <summary>
        /// Font size is a double and is 0 when never set.
        /// </summary>
        double _fontSize;
        string _fontStyle;
        string _fontWeight;
        string _firstDayOfWeek;
        string _firstWeekOfYear;
        bool _showWeekNumbers;
        /// <summary>
        /// These two backing fields are named differently from their properties,
        /// SelectedValueChangedRef and ValueChangeRef; the metadata types both as EventRef.
        /// </summary>
        string _selectedValueChanged;
        string _ValueChange;
        /// <summary>
        /// Returns "Calendar", the key under which CalendarDescriptionMetadata registers this
        /// type's factory and metadata.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "Calendar";
            }
        }
        [System.Runtime.CompilerServices.ClientName("value")]
        public System.DateTime Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Value is stored as given; nothing here checks it against MinDate or MaxDate, and
                // it is marked dirty even when unchanged.
                this._value = value;
                this.MarkDirty("Value");
            }
        }
        [System.Runtime.CompilerServices.ClientName("today")]
        public System.DateTime Today
        {
            get
            {
                return this._today;
            }
            set
            {
                // Today is an ordinary settable value; nothing here reads it from the system
                // clock.
                this._today = value;
                this.MarkDirty("Today");
            }
        }
        [System.Runtime.CompilerServices.ClientName("minDate")]
        public System.DateTime MinDate
        {
            get
            {
                return this._minDate;
            }
            set
            {
                // MinDate and MaxDate are stored independently, so a MinDate later than MaxDate is
                // accepted without error.
                this._minDate = value;
                this.MarkDirty("MinDate");
            }
        }
        [System.Runtime.CompilerServices.ClientName("maxDate")]
        public System.DateTime MaxDate
        {
            get
            {
                return this._maxDate;
            }
            set
            {
                // Setting MaxDate does not adjust Value, Today or MinDate; each date property
                // changes only its own field.
                this._maxDate = value;
                this.MarkDirty("MaxDate");
            }
        }
        [System.Runtime.CompilerServices.ClientName("density")]
        public string Density
        {
            get
            {
                return this._density;
            }
            set
            {
                // Density takes any string; the metadata lists Auto, Comfortable, Cosy and Compact
                // as its names.
                this._density = value;
                this.MarkDirty("Density");
            }
        }
        [System.Runtime.CompilerServices.ClientName("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return this._baseTheme;
            }
            set
            {
                // BaseTheme likewise accepts any string; the metadata lists seven theme names for
                // it.
                this._baseTheme = value;
                this.MarkDirty("BaseTheme");
            }
        }
        [System.Runtime.CompilerServices.ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get
            {
                return this._backgroundColor;
            }
            set
            {
                // The string passed to MarkDirty equals the property name and its metadata key, so
                // a rename has to change all three together to keep them matched.
                this._backgroundColor = value;
                this.MarkDirty("BackgroundColor");
            }
        }
        [System.Runtime.CompilerServices.ClientName("selectedDateBackgroundColor")]
        public string SelectedDateBackgroundColor
        {
            get
            {
                return this._selectedDateBackgroundColor;
            }
            set
            {
                this._selectedDateBackgroundColor = value;
                this.MarkDirty("SelectedDateBackgroundColor");
            }
        }
        [System.Runtime.CompilerServices.ClientName("selectedFocusDateBackgroundColor")]
        public string SelectedFocusDateBackgroundColor
        {
            get
            {
                return this._selectedFocusDateBackgroundColor;
            }
            set
            {
                this._selectedFocusDateBackgroundColor = value;
                this.MarkDirty("SelectedFocusDateBackgroundColor");
            }
        }
        [System.Runtime.CompilerServices.ClientName("focusDateBackgroundColor")]
        public string FocusDateBackgroundColor
        {
            get
            {
                return this._focusDateBackgroundColor;
            }
            set
            {
                // Which background color applies to a given date is not decided here; each one is
                // just a stored string.
                this._focusDateBackgroundColor = value;
                this.MarkDirty("FocusDateBackgroundColor");
            }
        }
        [System.Runtime.CompilerServices.ClientName("hoverBackgroundColor")]
        public string HoverBackgroundColor
        {
            get
            {
                return this._hoverBackgroundColor;
            }
            set
            {
                this._hoverBackgroundColor = value;
                this.MarkDirty("HoverBackgroundColor");
            }
        }
        [System.Runtime.CompilerServices.ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                this._textColor = value;
                this.MarkDirty("TextColor");
            }
        }
        [System.Runtime.CompilerServices.ClientName("selectedDateTextColor")]
        public string SelectedDateTextColor
        {
            get
            {
                return this._selectedDateTextColor;
            }
            set
            {
                this._selectedDateTextColor = value;
                this.MarkDirty("SelectedDateTextColor");
            }
        }
        [System.Runtime.CompilerServices.ClientName("focusDateTextColor")]
        public string FocusDateTextColor
        {
            get
            {
                return this._focusDateTextColor;
            }
            set
            {
                this._focusDateTextColor = value;
                this.MarkDirty("FocusDateTextColor");
            }
        }
        [System.Runtime.CompilerServices.ClientName("currentDateTextColor")]
        public string CurrentDateTextColor
        {
            get
            {
                return this._currentDateTextColor;
            }
            set
            {
                this._currentDateTextColor = value;
                this.MarkDirty("CurrentDateTextColor");
            }
        }
        [System.Runtime.CompilerServices.ClientName("currentDateBorderColor")]
        public string CurrentDateBorderColor
        {
            get
            {
                return this._currentDateBorderColor;
            }
            set
            {
                this._currentDateBorderColor = value;
                this.MarkDirty("CurrentDateBorderColor");
            }
        }
        [System.Runtime.CompilerServices.ClientName("showTodayButton")]
        public bool ShowTodayButton
        {
            get
            {
                return this._showTodayButton;
            }
            set
            {
                // ShowTodayButton is false when never set, as is ShowWeekNumbers.
                this._showTodayButton = value;
                this.MarkDirty("ShowTodayButton");
            }
        }
        /// <summary>
        /// The four font properties carry NativeProperty, and their metadata entries add
        /// per-platform mappings and transforms ahead of the value type.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("fontFamily")]
        public string FontFamily
        {
            get
            {
                return this._fontFamily;
            }
            set
            {
                // FontFamily is marked dirty under "FontFamily"; the metadata maps it to a
                // FontFamily target on each platform, with a transform on some of them.
                this._fontFamily = value;
                this.MarkDirty("FontFamily");
            }
        }
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("fontSize")]
        public double FontSize
        {
            get
            {
                return this._fontSize;
            }
            set
            {
                // There is no range check: zero or negative sizes are stored and marked dirty like
                // any other value.
                this._fontSize = value;
                this.MarkDirty("FontSize");
            }
        }
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("fontStyle")]
        public string FontStyle
        {
            get
            {
                return this._fontStyle;
            }
            set
            {
                // FontStyle and FontWeight are plain strings here; their metadata routes them
                // through FontStyleTransform and FontWeightTransform.
                this._fontStyle = value;
                this.MarkDirty("FontStyle");
            }
        }
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("fontWeight")]
        public string FontWeight
        {
            get
            {
                return this._fontWeight;
            }
            set
            {
                this._fontWeight = value;
                this.MarkDirty("FontWeight");
            }
        }
        [System.Runtime.CompilerServices.ClientName("firstDayOfWeek")]
        public string FirstDayOfWeek
        {
            get
            {
                return this._firstDayOfWeek;
            }
            set
            {
                // FirstDayOfWeek is a string rather than System.DayOfWeek; the metadata names
                // Sunday through Saturday as its values.
                this._firstDayOfWeek = value;
                this.MarkDirty("FirstDayOfWeek");
            }
        }
        [System.Runtime.CompilerServices.ClientName("firstWeekOfYear")]
        public string FirstWeekOfYear
        {
            get
            {
                return this._firstWeekOfYear;
            }
            set
            {
                // FirstWeekOfYear accepts any string; the metadata names FirstDay, FirstFullWeek
                // and FirstFourDayWeek.
                this._firstWeekOfYear = value;
                this.MarkDirty("FirstWeekOfYear");
            }
        }
        [System.Runtime.CompilerServices.ClientName("showWeekNumbers")]
        public bool ShowWeekNumbers
        {
            get
            {
                return this._showWeekNumbers;
            }
            set
            {
                // Setting ShowWeekNumbers does not touch FirstWeekOfYear; the two are marked dirty
                // separately.
                this._showWeekNumbers = value;
                this.MarkDirty("ShowWeekNumbers");
            }
        }
        /// <summary>
        /// This property's client name, selectedValueChangedRef, differs from the event name
        /// selectedValueChanged that the metadata attaches to it.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("selectedValueChangedRef")]
        public string SelectedValueChangedRef
        {
            get
            {
                return this._selectedValueChanged;
            }
            set
            {
                this._selectedValueChanged = value;
                // The dirty name is the property name, not the backing field name, so both Ref
                // properties report a name ending in Ref.
                this.MarkDirty("SelectedValueChangedRef");
            }
        }
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("valueChangeRef")]
        public string ValueChangeRef
        {
            get
            {
                return this._ValueChange;
            }
            set
            {
                // The value is stored in _ValueChange; the metadata ties this string to the
                // valueChange event.
                this._ValueChange = value;
                this.MarkDirty("ValueChangeRef");
            }
        }
    }
}
