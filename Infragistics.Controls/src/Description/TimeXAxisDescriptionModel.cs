/*
 * Describes a time-based X axis built on TimeAxisBaseDescription, adding arrays of breaks, label
 * formats and intervals plus a labelling-mode name, and registers it under "TimeXAxis". Its
 * metadata first pulls in the time axis base entries, which in turn pull in the category axis
 * entries, and then adds five keys. Each collection entry names an element key registered by the
 * break, label format or interval metadata classes.
 */
using Infragistics;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class TimeXAxisDescription : TimeAxisBaseDescription
	{
		/// <summary>
		/// The array fields are null until assigned, and an empty array is stored as given.
		/// </summary>
		TimeAxisBreakDescription[] _breaks;
		string _labellingMode;
		TimeAxisLabelFormatDescription[] _labelFormats;
		TimeAxisIntervalDescription[] _intervals;

		public override string Type { get { return "TimeXAxis"; } }

		/// <summary>
		/// Setters store the array reference as given, so replacing an element in place neither
		/// runs the setter nor calls MarkDirty. Assign a new array to mark the change.
		/// </summary>
		[ClientName("breaks")]
		public TimeAxisBreakDescription[] Breaks { get { return _breaks; } set { _breaks = value; MarkDirty("Breaks"); } }

		[ClientName("labellingMode")]
		public string LabellingMode { get { return _labellingMode; } set { _labellingMode = value; MarkDirty("LabellingMode"); } }

		[ClientName("labelFormats")]
		public TimeAxisLabelFormatDescription[] LabelFormats { get { return _labelFormats; } set { _labelFormats = value; MarkDirty("LabelFormats"); } }

		[ClientName("intervals")]
		public TimeAxisIntervalDescription[] Intervals { get { return _intervals; } set { _intervals = value; MarkDirty("Intervals"); } }
	}

	public class TimeXAxisDescriptionMetadata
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
			TimeAxisBaseDescriptionMetadata.FillMetadata(metadata);
			// The collection string has four colon-separated parts. Here the first and last are
			// both "TimeAxisBreak", the key the break description is registered under.
			metadata["Breaks"] = "Collection:TimeAxisBreak:TimeAxisBreakCollection:TimeAxisBreak";
			metadata["LabellingMode"] = "ExportedType:string:TimeAxisLabellingMode";
			// LabellingMode accepts Auto, Normal or Compressed by these names.
			metadata["LabellingMode@names"] = "Auto;Normal;Compressed";
			metadata["LabelFormats"] = "Collection:TimeAxisLabelFormat:TimeAxisLabelFormatCollection:TimeAxisLabelFormat";
			metadata["Intervals"] = "Collection:TimeAxisInterval:TimeAxisIntervalCollection:TimeAxisInterval";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// Registered after EnsureMetadata, so the dictionary passed to Register already holds
			// the base time axis and category axis entries.
			context.RegisterDescriptionConstructor("TimeXAxis", () => new TimeXAxisDescription());
			context.Register("TimeXAxis", _metadata);
		}

	}

	[DontObfuscate]
	public class TimeXAxisDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TimeXAxisDescriptionMetadata.Register(context);
		}
	}
}
