/*
 * Builds the DetrendedPriceOscillatorIndicator type map by copying
 * StrategyBasedIndicatorDescriptionMetadata entries and adding Period. It then registers the map
 * and a constructor with a TypeDescriptionContext, and the map is filled once per process.
 */
namespace Infragistics.Controls.Description
{
	public class DetrendedPriceOscillatorIndicatorDescriptionMetadata
	{
		static global::System.Collections.Generic.Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new global::System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Base entries go in first, so a later entry with the same key replaces one of them.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			metadata["Period"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Each call of this lambda returns a new description.
			context.RegisterDescriptionConstructor("DetrendedPriceOscillatorIndicator", () => { return new DetrendedPriceOscillatorIndicatorDescription(); });
			context.Register("DetrendedPriceOscillatorIndicator", _metadata);
		}
	}

}
