/*
 * Describes a Chaikin volatility indicator with a single int Period on top of the strategy-based
 * indicator description, and registers it under "ChaikinVolatilityIndicator". FillMetadata copies
 * in the base class's entries and then adds Period. EnsureMetadata fills the table once and checks
 * the context before calling MarkSeen. The Module class forwards to the metadata class's Register.
 */
using Infragistics.Controls.Charts.Primitives;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using Infragistics;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
	// marshalByValue classes
	[DontHide]
	[DontObfuscate]
	public class ChaikinVolatilityIndicatorDescription : StrategyBasedIndicatorDescription
	{
		#region Type
		[ClientName("period")]
		public int Period
		{
			get { return _period; }
			set { _period = value; MarkDirty("Period"); }
		}
		int _period = default(int);
		#endregion
		public override string Type
		{
			get { return "ChaikinVolatilityIndicator"; }
		} 
	}

	public class ChaikinVolatilityIndicatorDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// lazy-load the metadata
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// if this type has already been seen return otherwise mark it as seen
			if (context.HasMetadata(_metadata)) {
				return;
			}
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			// Written after the inherited entries, so a base table with N keys becomes N + 1 keys
			// here, or stays at N if the base already had a Period key.
			metadata["Period"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ChaikinVolatilityIndicator", () => { return new ChaikinVolatilityIndicatorDescription(); });
			context.Register("ChaikinVolatilityIndicator", _metadata);
		}
	}

	[DontObfuscate]
	public class ChaikinVolatilityIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ChaikinVolatilityIndicatorDescriptionMetadata.Register(context);
		}
	}
}
