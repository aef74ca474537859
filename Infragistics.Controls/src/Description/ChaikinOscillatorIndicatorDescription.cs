/*
 * Describes a Chaikin oscillator indicator by adding ShortPeriod and LongPeriod to the
 * strategy-based indicator description it derives from, and registers it under
 * "ChaikinOscillatorIndicator". FillMetadata first copies in the base class's entries by calling
 * StrategyBasedIndicatorDescriptionMetadata.FillMetadata, then adds two int entries. The
 * registered table therefore holds the inherited keys plus these two. The Module class only
 * forwards to the metadata class's Register.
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
	public class ChaikinOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
	{
		#region Type
		[ClientName("shortPeriod")]
		public int ShortPeriod
		{
			get { return _shortPeriod; }
			set { _shortPeriod = value; MarkDirty("ShortPeriod"); }
		}
		int _shortPeriod = default(int);
		#endregion
		#region Type
		[ClientName("longPeriod")]
		public int LongPeriod
		{
			get { return _longPeriod; }
			set { _longPeriod = value; MarkDirty("LongPeriod"); }
		}
		int _longPeriod = default(int);
		#endregion
		/// <summary>
		/// Overrides the base Type so an instance reports the derived name, the same string used as
		/// the registration name below.
		/// </summary>
		public override string Type
		{
			get { return "ChaikinOscillatorIndicator"; }
		} 
	}

	public class ChaikinOscillatorIndicatorDescriptionMetadata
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
			// Base entries go in first; because the indexer overwrites, a key written afterwards
			// here would replace an inherited key of the same name.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			metadata["ShortPeriod"] = "Number:int";
			metadata["LongPeriod"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ChaikinOscillatorIndicator", () => { return new ChaikinOscillatorIndicatorDescription(); });
			context.Register("ChaikinOscillatorIndicator", _metadata);
		}
	}

	[DontObfuscate]
	public class ChaikinOscillatorIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ChaikinOscillatorIndicatorDescriptionMetadata.Register(context);
		}
	}
}
