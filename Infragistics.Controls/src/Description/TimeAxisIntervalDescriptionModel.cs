/*
 * Describes one interval rule for a time axis: an integer range, a double interval and an
 * interval-type name. It is registered under "TimeAxisInterval" and serves as the element type of
 * TimeXAxisDescription.Intervals. The metadata has no base entries and four keys of its own,
 * including the list of names allowed for IntervalType.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class TimeAxisIntervalDescription : Description
	{
		int _range;
		double _interval;
		/// <summary>
		/// IntervalType is a free string on the description; only the metadata lists the names it
		/// is meant to take.
		/// </summary>
		string _intervalType;

		public virtual string Type { get { return "TimeAxisInterval"; } }

		[ClientName("range")]
		public int Range { get { return _range; } set { _range = value; MarkDirty("Range"); } }

		[ClientName("interval")]
		public double Interval { get { return _interval; } set { _interval = value; MarkDirty("Interval"); } }

		[ClientName("intervalType")]
		public string IntervalType { get { return _intervalType; } set { _intervalType = value; MarkDirty("IntervalType"); } }
	}

	public class TimeAxisIntervalDescriptionMetadata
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

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["Range"] = "TimeSpan";
			metadata["Interval"] = "Number:double";
			metadata["IntervalType"] = "ExportedType:string:TimeAxisIntervalType";
			// Nine semicolon-separated names, from Ticks up to Years in increasing unit size.
			metadata["IntervalType@names"] = "Ticks;Milliseconds;Seconds;Minutes;Hours;Days;Weeks;Months;Years";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Each constructed instance starts with defaults until its setters run: range 0,
			// interval 0.0 and a null type.
			context.RegisterDescriptionConstructor("TimeAxisInterval", () => new TimeAxisIntervalDescription());
			context.Register("TimeAxisInterval", _metadata);
		}

	}

	[DontObfuscate]
	public class TimeAxisIntervalDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TimeAxisIntervalDescriptionMetadata.Register(context);
		}
	}
}
