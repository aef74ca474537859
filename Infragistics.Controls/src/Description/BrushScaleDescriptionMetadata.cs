/*
 * Registers the BrushScale factory and its two-entry map, which types Brushes as a string brush
 * collection and PropertyUpdatedRef as an event reference.
 */
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	public class BrushScaleDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (BrushScaleDescriptionMetadata._metadata == null)
			{
				BrushScaleDescriptionMetadata._metadata = new Dictionary<string, string>();
				BrushScaleDescriptionMetadata.FillMetadata(BrushScaleDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(BrushScaleDescriptionMetadata._metadata))
			{
				return;
			}
			context.MarkSeen(BrushScaleDescriptionMetadata._metadata);
			// The event's argument description is registered as well, but only when this context
			// did not already report the dictionary, since the early return above skips this step.
			PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
    {
			metadata["Brushes"] = "BrushCollection:string";
			metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
		}

public static void Register(TypeDescriptionContext context)
		{
			BrushScaleDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("BrushScale", () =>
			{ 
				return new BrushScaleDescription();
			});
			context.Register("BrushScale", _metadata);
		}
	}
} // Infragistics.Controls.Description
