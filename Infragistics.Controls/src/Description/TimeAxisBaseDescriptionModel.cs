/*
 * Provides the abstract base description for time-based category axes. It holds a date-time member
 * path, a pre-sorted flag, actual and set minimum and maximum dates, and string references for the
 * actual-range change events. Its metadata extends the category axis entries with eight keys and
 * is reused by derived axis metadata such as TimeXAxisDescriptionMetadata. Register adds only the
 * metadata and no constructor, since an abstract class cannot be instantiated.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class TimeAxisBaseDescription : CategoryAxisBaseDescription
	{
		string _dateTimeMemberPath;
		bool _isDataPreSorted;
		/// <summary>
		/// DateTime fields start as default(DateTime), which is DateTime.MinValue, until their
		/// setters run.
		/// </summary>
		DateTime _actualMinimumValue;
		DateTime _actualMaximumValue;
		DateTime _minimumValue;
		DateTime _maximumValue;
		string _ActualMinimumValueChange;
		string _ActualMaximumValueChange;

		public override string Type { get { return "TimeAxisBase"; } }

		[ClientName("dateTimeMemberPath")]
		public string DateTimeMemberPath { get { return _dateTimeMemberPath; } set { _dateTimeMemberPath = value; MarkDirty("DateTimeMemberPath"); } }

		[ClientName("isDataPreSorted")]
		public bool IsDataPreSorted { get { return _isDataPreSorted; } set { _isDataPreSorted = value; MarkDirty("IsDataPreSorted"); } }

		[ClientName("actualMinimumValue")]
		public DateTime ActualMinimumValue { get { return _actualMinimumValue; } set { _actualMinimumValue = value; MarkDirty("ActualMinimumValue"); } }

		[ClientName("actualMaximumValue")]
		public DateTime ActualMaximumValue { get { return _actualMaximumValue; } set { _actualMaximumValue = value; MarkDirty("ActualMaximumValue"); } }

		[ClientName("minimumValue")]
		public DateTime MinimumValue { get { return _minimumValue; } set { _minimumValue = value; MarkDirty("MinimumValue"); } }

		[ClientName("maximumValue")]
		public DateTime MaximumValue { get { return _maximumValue; } set { _maximumValue = value; MarkDirty("MaximumValue"); } }

		/// <summary>
		/// The backing fields for these two properties drop the Ref suffix. The metadata types the
		/// properties as EventRef entries naming actualMinimumValueChange and
		/// actualMaximumValueChange.
		/// </summary>
		[ClientName("actualMinimumValueChangeRef")]
		[NativeProperty]
		public string ActualMinimumValueChangeRef { get { return _ActualMinimumValueChange; } set { _ActualMinimumValueChange = value; MarkDirty("ActualMinimumValueChangeRef"); } }

		[ClientName("actualMaximumValueChangeRef")]
		[NativeProperty]
		public string ActualMaximumValueChangeRef { get { return _ActualMaximumValueChange; } set { _ActualMaximumValueChange = value; MarkDirty("ActualMaximumValueChangeRef"); } }
	}

	public class TimeAxisBaseDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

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

		/// <summary>
		/// Derived fills call this method to pull these entries into their own dictionaries. It
		/// writes only into the dictionary passed in and never touches _metadata.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			CategoryAxisBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["DateTimeMemberPath"] = "String";
			metadata["IsDataPreSorted"] = "Boolean";
			metadata["ActualMinimumValue"] = "Date";
			metadata["ActualMaximumValue"] = "Date";
			metadata["MinimumValue"] = "Date";
			metadata["MaximumValue"] = "Date";
			metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
			metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Uses the same "TimeAxisBase" string that Type returns.
			context.Register("TimeAxisBase", _metadata);
		}

	}
}
