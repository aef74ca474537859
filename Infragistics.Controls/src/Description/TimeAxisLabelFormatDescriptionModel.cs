/*
 * Describes a label format rule for a time axis, pairing an integer range with a main format
 * string and separate format strings for repeated year, month and day parts, and registers it
 * under "TimeAxisLabelFormat". TimeXAxisDescription keeps an array of these, and its metadata
 * names this key as the collection element type. The fill adds five keys and no base entries.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class TimeAxisLabelFormatDescription : Description
	{
		int _range;
		string _format;
		/// <summary>
		/// The three repeated-part formats are independent fields. Each setter marks only its own
		/// name dirty, so changing one leaves the others unchanged and unmarked.
		/// </summary>
		string _repeatedYearFormat;
		string _repeatedMonthFormat;
		string _repeatedDayFormat;

		public virtual string Type { get { return "TimeAxisLabelFormat"; } }

		[ClientName("range")]
		public int Range { get { return _range; } set { _range = value; MarkDirty("Range"); } }

		[ClientName("format")]
		public string Format { get { return _format; } set { _format = value; MarkDirty("Format"); } }

		[ClientName("repeatedYearFormat")]
		public string RepeatedYearFormat { get { return _repeatedYearFormat; } set { _repeatedYearFormat = value; MarkDirty("RepeatedYearFormat"); } }

		[ClientName("repeatedMonthFormat")]
		public string RepeatedMonthFormat { get { return _repeatedMonthFormat; } set { _repeatedMonthFormat = value; MarkDirty("RepeatedMonthFormat"); } }

		[ClientName("repeatedDayFormat")]
		public string RepeatedDayFormat { get { return _repeatedDayFormat; } set { _repeatedDayFormat = value; MarkDirty("RepeatedDayFormat"); } }
	}

	public class TimeAxisLabelFormatDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		/// <summary>
		/// On the first call the static dictionary is created and filled. Later calls only run the
		/// context check, and MarkSeen is skipped when the context already has this dictionary.
		/// </summary>
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Format strings are stored and typed as plain String entries, and nothing here parses
			// or validates them.
			metadata["Range"] = "TimeSpan";
			metadata["Format"] = "String";
			metadata["RepeatedYearFormat"] = "String";
			metadata["RepeatedMonthFormat"] = "String";
			metadata["RepeatedDayFormat"] = "String";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("TimeAxisLabelFormat", () => new TimeAxisLabelFormatDescription());
			context.Register("TimeAxisLabelFormat", _metadata);
		}

	}

	[DontObfuscate]
	public class TimeAxisLabelFormatDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TimeAxisLabelFormatDescriptionMetadata.Register(context);
		}
	}
}
