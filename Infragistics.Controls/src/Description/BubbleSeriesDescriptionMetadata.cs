/*
 * Lazily builds a static map of the scatter base entries plus every bubble property, and registers
 * it with a BubbleSeriesDescription factory under "BubbleSeries". Because RadiusScale and
 * FillScale hold nested descriptions, EnsureMetadata also registers the SizeScale and BrushScale
 * metadata with the same context.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	public class BubbleSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (BubbleSeriesDescriptionMetadata._metadata == null)
			{
				BubbleSeriesDescriptionMetadata._metadata = new Dictionary<string, string>();
				BubbleSeriesDescriptionMetadata.FillMetadata(BubbleSeriesDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(BubbleSeriesDescriptionMetadata._metadata))
			{
				return;
			}
			context.MarkSeen(BubbleSeriesDescriptionMetadata._metadata);
			// These nested registrations run after MarkSeen, and only when the context did not
			// already report this dictionary; BrushScale in turn registers its event arguments.
			SizeScaleDescriptionMetadata.Register(context);
			BrushScaleDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
    {
			ScatterBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["RadiusMemberPath"] = "String";
			metadata["RadiusScale"] = "ExportedType:SizeScale";
			// Companion @mustSetInCode keys give the two scale properties a semicolon-separated
			// list of four platform names.
			metadata["RadiusScale@mustSetInCode"] = "WebComponents;Blazor;React;Angular";
			metadata["LabelMemberPath"] = "String";
			metadata["FillMemberPath"] = "String";
			metadata["FillScale"] = "ExportedType:BrushScale";
			metadata["FillScale@mustSetInCode"] = "WebComponents;Blazor;React;Angular";
			metadata["FillScaleUseGlobalValues"] = "Boolean";
			metadata["MarkerOutlineUsesFillScale"] = "Boolean";
			metadata["MarkerOutlineBrightness"] = "Number:double";
			metadata["MarkerBrushBrightness"] = "Number:double";
			metadata["RadiusScaleUseGlobalValues"] = "Boolean";
			metadata["RadiusMemberAsLegendLabel"] = "String";
			metadata["FillMemberAsLegendLabel"] = "String";
			metadata["RadiusMemberAsLegendUnit"] = "String";
			metadata["FillMemberAsLegendUnit"] = "String";
		}

public static void Register(TypeDescriptionContext context)
		{
			BubbleSeriesDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("BubbleSeries", () =>
			{ 
				return new BubbleSeriesDescription();
			});
			context.Register("BubbleSeries", _metadata);
		}
	}
} // Infragistics.Controls.Description
