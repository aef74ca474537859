/*
 * Builds, once, a static map that combines the strategy-based indicator entries with Period as
 * "Number:int" and Multiplier as "Number:double". It then registers the map with a factory under
 * "BollingerBandWidthIndicator".
 */
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	public class BollingerBandWidthIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (BollingerBandWidthIndicatorDescriptionMetadata._metadata == null)
			{
				BollingerBandWidthIndicatorDescriptionMetadata._metadata = new Dictionary<string, string>();
				BollingerBandWidthIndicatorDescriptionMetadata.FillMetadata(BollingerBandWidthIndicatorDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(BollingerBandWidthIndicatorDescriptionMetadata._metadata))
			{
				return;
			}
			context.MarkSeen(BollingerBandWidthIndicatorDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
    {
			// The base filler runs first, so an entry below replaces a shared key through the
			// indexer. Period's int type string matches its int field.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			metadata["Period"] = "Number:int";
			metadata["Multiplier"] = "Number:double";
		}

public static void Register(TypeDescriptionContext context)
		{
			BollingerBandWidthIndicatorDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("BollingerBandWidthIndicator", () =>
			{ 
				return new BollingerBandWidthIndicatorDescription();
			});
			context.Register("BollingerBandWidthIndicator", _metadata);
		}
	}
} // Infragistics.Controls.Description
