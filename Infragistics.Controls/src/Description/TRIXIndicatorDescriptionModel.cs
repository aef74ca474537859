/*
 * Describes the TRIX indicator as a strategy-based indicator description with one integer Period
 * and registers it with a TypeDescriptionContext. TRIXIndicatorDescriptionModule.Register forwards
 * to the metadata class. The metadata class builds a shared property-to-type dictionary once,
 * marks it in the context, and then registers a constructor and the dictionary under
 * "TRIXIndicator".
 */
using Infragistics;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class TRIXIndicatorDescription : StrategyBasedIndicatorDescription
	{
		int _period;

		public override string Type { get { return "TRIXIndicator"; } }

		/// <summary>
		/// The setter stores the value before calling MarkDirty with the property name, so the new
		/// value is already in place when MarkDirty runs.
		/// </summary>
		[ClientName("period")]
		public int Period { get { return _period; } set { _period = value; MarkDirty("Period"); } }
	}

	public class TRIXIndicatorDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns early when the context already reports having this dictionary, so MarkSeen
			// is skipped for that context.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			// This is assigned after the base fill, so a base entry with the key "Period" would be
			// replaced by "Number:int".
			metadata["Period"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("TRIXIndicator", () => new TRIXIndicatorDescription());
			context.Register("TRIXIndicator", _metadata);
		}

	}

	[DontObfuscate]
	public class TRIXIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			TRIXIndicatorDescriptionMetadata.Register(context);
		}
	}
}
