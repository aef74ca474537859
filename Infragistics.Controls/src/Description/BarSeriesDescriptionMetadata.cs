/*
 * Registers the BarSeries factory together with a property-type map built once in a static
 * dictionary. FillMetadata first runs the base class filler, then adds the two radius entries.
 */
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	public class BarSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (BarSeriesDescriptionMetadata._metadata == null)
			{
				BarSeriesDescriptionMetadata._metadata = new Dictionary<string, string>();
				BarSeriesDescriptionMetadata.FillMetadata(BarSeriesDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(BarSeriesDescriptionMetadata._metadata))
			{
				return;
			}
			context.MarkSeen(BarSeriesDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
    {
			// Base entries are written first, so any key repeated below overwrites the inherited
			// type string rather than the reverse.
			VerticalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
		}

public static void Register(TypeDescriptionContext context)
		{
			BarSeriesDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("BarSeries", () =>
			{ 
				return new BarSeriesDescription();
			});
			context.Register("BarSeries", _metadata);
		}
	}
} // Infragistics.Controls.Description
