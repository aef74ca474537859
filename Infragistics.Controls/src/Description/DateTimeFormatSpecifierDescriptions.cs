using System;
using System.Collections.Generic;
using Runtime = System.Runtime.CompilerServices;

#pragma warning disable 1591, 618
namespace Infragistics.Controls.Description
{
	[Runtime.DontHide, Runtime.DontObfuscate]
	public class DateTimeFormatSpecifierDescription : FormatSpecifierDescription
	{
		public override string Type => "DateTimeFormatSpecifier";
		public DateTimeFormatSpecifierDescription() { }

		private string _locale;
		/// <summary>
		/// Gets or sets the locale in which to format the of the cells.
		/// </summary>
		[Runtime.ClientName("locale")]
		public string Locale
		{
			get
			{
				return this._locale;
			}
			set
			{
				this._locale = value;
				this.MarkDirty("Locale");
			}
		}

		private string _dateStyle;
		/// <summary>
		/// Gets or sets the matching datetime style for the formatted string.
		/// </summary>
		[Runtime.ClientName("dateStyle")]
		public string DateStyle
		{
			get
			{
				return this._dateStyle;
			}
			set
			{
				this._dateStyle = value;
				this.MarkDirty("DateStyle");
			}
		}

		private string _timeStyle;
		/// <summary>
		/// Gets or sets the matching datetime style for the formatted string.
		/// </summary>
		[Runtime.ClientName("timeStyle")]
		public string TimeStyle
		{
			get
			{
				return this._timeStyle;
			}
			set
			{
				this._timeStyle = value;
				this.MarkDirty("TimeStyle");
			}
		}

		private int _fractionalSecondDigits;
		/// <summary>
		/// Gets or sets the fractionalSecondDigits value.
		/// </summary>
		[Runtime.ClientName("fractionalSecondDigits")]
		public int FractionalSecondDigits
		{
			get
			{
				return this._fractionalSecondDigits;
			}
			set
			{
				this._fractionalSecondDigits = value;
				this.MarkDirty("FractionalSecondDigits");
			}
		}

		private string _calendar;
		/// <summary>
		/// Gets or sets the calendar to use when formatting the the cell value.
		/// </summary>
		[Runtime.ClientName("calendar")]
		public string Calendar
		{
			get
			{
				return this._calendar;
			}
			set
			{
				this._calendar = value;
				this.MarkDirty("Calendar");
			}
		}

		private string _dayPeriod;
		/// <summary>
		/// Gets or sets the day period to use in formatting the time, for example "noon" or "morning".
		/// </summary>
		[Runtime.ClientName("dayPeriod")]
		public string DayPeriod
		{
			get
			{
				return this._dayPeriod;
			}
			set
			{
				this._dayPeriod = value;
				this.MarkDirty("DayPeriod");
			}
		}

		private string _numberingSystem;
		/// <summary>
		/// Gets or sets the numeral system to use when formatting the the cell value.
		/// </summary>
		[Runtime.ClientName("numberingSystem")]
		public string NumberingSystem
		{
			get
			{
				return this._numberingSystem;
			}
			set
			{
				this._numberingSystem = value;
				this.MarkDirty("NumberingSystem");
			}
		}

		private string _localeMatcher;
		/// <summary>
		/// Gets or sets the locale matching algorithm to use.
		/// </summary>
		[Runtime.ClientName("localeMatcher")]
		public string LocaleMatcher
		{
			get
			{
				return this._localeMatcher;
			}
			set
			{
				this._localeMatcher = value;
				this.MarkDirty("LocaleMatcher");
			}
		}

		private string _timeZone;
		/// <summary>
		/// Gets or sets the time zone to use in formatting the value.
		/// </summary>
		[Runtime.ClientName("timeZone")]
		public string TimeZone
		{
			get
			{
				return this._timeZone;
			}
			set
			{
				this._timeZone = value;
				this.MarkDirty("TimeZone");
			}
		}

		private string _hour12;
		/// <summary>
		/// Gets or sets whether to use the 12 hour or the 24 hour format of the time value.
		/// </summary>
		[Runtime.ClientName("hour12")]
		public string Hour12
		{
			get
			{
				return this._hour12;
			}
			set
			{
				this._hour12 = value;
				this.MarkDirty("Hour12");
			}
		}

		private string _hourCycle;
		/// <summary>
		/// Gets or sets the time cycle to use in formatting the time value.
		/// </summary>
		[Runtime.ClientName("hourCycle")]
		public string HourCycle
		{
			get
			{
				return this._hourCycle;
			}
			set
			{
				this._hourCycle = value;
				this.MarkDirty("HourCycle");
			}
		}

		private string _formatMatcher;
		/// <summary>
		/// Gets or sets the format matching algorithm to use.
		/// </summary>
		[Runtime.ClientName("formatMatcher")]
		public string FormatMatcher
		{
			get
			{
				return this._formatMatcher;
			}
			set
			{
				this._formatMatcher = value;
				this.MarkDirty("FormatMatcher");
			}
		}

		private string _weekDay;
		/// <summary>
		/// Gets or sets the representation of the week day whether to use the narrow, short or long form.
		/// </summary>
		[Runtime.ClientName("weekDay")]
		public string WeekDay
		{
			get
			{
				return this._weekDay;
			}
			set
			{
				this._weekDay = value;
				this.MarkDirty("WeekDay");
			}
		}

		private string _era;
		/// <summary>
		/// Gets or sets the representation of the era whether to use the narrow, short or long form.
		/// </summary>
		[Runtime.ClientName("era")]
		public string Era
		{
			get
			{
				return this._era;
			}
			set
			{
				this._era = value;
				this.MarkDirty("Era");
			}
		}

		private string _year;
		/// <summary>
		/// Gets or sets the representation of the year whether to use the narrow, short or long form.
		/// </summary>
		[Runtime.ClientName("year")]
		public string Year
		{
			get
			{
				return this._year;
			}
			set
			{
				this._year = value;
				this.MarkDirty("Year");
			}
		}

		private string _month;
		/// <summary>
		/// Gets or sets the representation of the month whether to use the narrow, short or long form.
		/// </summary>
		[Runtime.ClientName("month")]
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

		private string _day;
		/// <summary>
		/// Gets or sets the representation of the day whether to use the narrow, short or long form.
		/// </summary>
		[Runtime.ClientName("day")]
		public string Day
		{
			get
			{
				return this._day;
			}
			set
			{
				this._day = value;
				this.MarkDirty("Day");
			}
		}

		private string _hour;
		/// <summary>
		/// Gets or sets the representation of the hour whether to use the narrow, short or long form.
		/// </summary>
		[Runtime.ClientName("hour")]
		public string Hour
		{
			get
			{
				return this._hour;
			}
			set
			{
				this._hour = value;
				this.MarkDirty("Hour");
			}
		}

		private string _minute;
		/// <summary>
		/// Gets or sets the representation of the minute whether to use the narrow, short or long form.
		/// </summary>
		[Runtime.ClientName("minute")]
		public string Minute
		{
			get
			{
				return this._minute;
			}
			set
			{
				this._minute = value;
				this.MarkDirty("Minute");
			}
		}

		private string _second;
		/// <summary>
		/// Gets or sets the representation of the second whether to use the narrow, short or long form.
		/// </summary>
		[Runtime.ClientName("second")]
		public string Second
		{
			get
			{
				return this._second;
			}
			set
			{
				this._second = value;
				this.MarkDirty("Second");
			}
		}

		private string _timeZoneName;
		/// <summary>
		/// Gets or sets the representation of the timezone name whether to use the narrow, short or long form.
		/// </summary>
		[Runtime.ClientName("timeZoneName")]
		public string TimeZoneName
		{
			get
			{
				return this._timeZoneName;
			}
			set
			{
				this._timeZoneName = value;
				this.MarkDirty("TimeZoneName");
			}
		}

		[Runtime.DontObfuscate]
		private static bool __marshalByValue = true;
		[Runtime.DontObfuscate]
		private static string __marshalByValueAlias = "DateTimeFormatSpecifier";
	}

	public class DateTimeFormatSpecifierDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-core";
			metadata["__importTypesReact"] = "String:igniteui-react-core";
			metadata["__importTypesAngular"] = "String:igniteui-angular-core";
			metadata["__skipSuffix"] = "Boolean";
		}
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			FormatSpecifierDescriptionMetadata.FillMetadata(metadata);
			metadata["Locale"] = "String";
			metadata["DateStyle"] = "String";
			metadata["TimeStyle"] = "String";
			metadata["FractionalSecondDigits"] = "Number:int";
			metadata["Calendar"] = "String";
			metadata["DayPeriod"] = "String";
			metadata["NumberingSystem"] = "String";
			metadata["LocaleMatcher"] = "String";
			metadata["TimeZone"] = "String";
			metadata["Hour12"] = "String";
			metadata["HourCycle"] = "String";
			metadata["FormatMatcher"] = "String";
			metadata["WeekDay"] = "String";
			metadata["Era"] = "String";
			metadata["Year"] = "String";
			metadata["Month"] = "String";
			metadata["Day"] = "String";
			metadata["Hour"] = "String";
			metadata["Minute"] = "String";
			metadata["Second"] = "String";
			metadata["TimeZoneName"] = "String";
			RegisterOtherMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DateTimeFormatSpecifier", () =>
				{
				 return new DateTimeFormatSpecifierDescription();
				});
			context.Register("DateTimeFormatSpecifier", _metadata);
		}
	}
}
