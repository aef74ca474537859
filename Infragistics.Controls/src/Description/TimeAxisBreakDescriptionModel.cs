/*
 * Describes a break on a time axis by a start date, an end date and an integer interval, and
 * registers it under "TimeAxisBreak" so that TimeXAxisDescription can hold an array of them. The
 * metadata has no base fill and adds exactly three keys.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class TimeAxisBreakDescription : Description
	{
		/// <summary>
		/// Start and End are not compared with each other, and any pair of dates is stored as
		/// given.
		/// </summary>
		DateTime _start;
		DateTime _end;
		int _interval;

		public virtual string Type { get { return "TimeAxisBreak"; } }

		[ClientName("start")]
		public DateTime Start { get { return _start; } set { _start = value; MarkDirty("Start"); } }

		[ClientName("end")]
		public DateTime End { get { return _end; } set { _end = value; MarkDirty("End"); } }

		[ClientName("interval")]
		public int Interval { get { return _interval; } set { _interval = value; MarkDirty("Interval"); } }
	}

	public class TimeAxisBreakDescriptionMetadata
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
			metadata["Start"] = "Date";
			metadata["End"] = "Date";
			metadata["Interval"] = "TimeSpan";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Each call of the lambda creates a new description whose dates are DateTime.MinValue
			// and whose interval is 0 until set.
			context.RegisterDescriptionConstructor("TimeAxisBreak", () => new TimeAxisBreakDescription());
			context.Register("TimeAxisBreak", _metadata);
		}

	}

	[DontObfuscate]
	public class TimeAxisBreakDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TimeAxisBreakDescriptionMetadata.Register(context);
		}
	}
}
