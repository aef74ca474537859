/*
 * Lazily fills a static dictionary with the financial overlay entries plus Period and Multiplier,
 * then registers it and a constructor under "BollingerBandsOverlay". It follows the band width
 * indicator metadata except for the base filler and the registered name.
 */
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	public class BollingerBandsOverlayDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (BollingerBandsOverlayDescriptionMetadata._metadata == null)
			{
				BollingerBandsOverlayDescriptionMetadata._metadata = new Dictionary<string, string>();
				BollingerBandsOverlayDescriptionMetadata.FillMetadata(BollingerBandsOverlayDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(BollingerBandsOverlayDescriptionMetadata._metadata))
			{
				return;
			}
			context.MarkSeen(BollingerBandsOverlayDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
    {
			FinancialOverlayDescriptionMetadata.FillMetadata(metadata);
			metadata["Period"] = "Number:int";
			metadata["Multiplier"] = "Number:double";
		}

/// <summary>
/// EnsureMetadata must run first, because it creates _metadata, which would otherwise still be null
/// when passed to context.Register.
/// </summary>
public static void Register(TypeDescriptionContext context)
		{
			BollingerBandsOverlayDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("BollingerBandsOverlay", () =>
			{ 
				return new BollingerBandsOverlayDescription();
			});
			context.Register("BollingerBandsOverlay", _metadata);
		}
	}
} // Infragistics.Controls.Description
