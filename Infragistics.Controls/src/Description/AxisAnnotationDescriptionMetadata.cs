/*
 * Builds a static map, once per process, from each AxisAnnotationDescription property name to a
 * type string. It then registers that map and a factory under the name "AxisAnnotation". Register
 * calls EnsureMetadata first, so the dictionary exists before it is handed to the context.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	public class AxisAnnotationDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// Fills the shared dictionary on first use. A context that already reports this dictionary
		/// skips MarkSeen; otherwise the dictionary is marked seen there.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (AxisAnnotationDescriptionMetadata._metadata == null)
			{
				AxisAnnotationDescriptionMetadata._metadata = new Dictionary<string, string>();
				AxisAnnotationDescriptionMetadata.FillMetadata(AxisAnnotationDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(AxisAnnotationDescriptionMetadata._metadata))
			{
				return;
			}
			context.MarkSeen(AxisAnnotationDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
    {
			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
			metadata["Text"] = "String";
			metadata["BackgroundCornerRadius"] = "Number:double";
			metadata["LabelFormat"] = "String";
			metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			// A companion key, made of the property name plus "@mustSetInCode", holds a
			// semicolon-separated list of platform names for LabelFormatSpecifiers.
			metadata["LabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
			metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
			metadata["TextColor"] = "Brush";
			metadata["Background"] = "Brush";
			metadata["Outline"] = "Brush";
			metadata["StrokeThickness"] = "Number:double";
			metadata["BackgroundPaddingLeft"] = "Number:double";
			metadata["BackgroundPaddingTop"] = "Number:double";
			metadata["BackgroundPaddingRight"] = "Number:double";
			metadata["BackgroundPaddingBottom"] = "Number:double";
		}

public static void Register(TypeDescriptionContext context)
		{
			AxisAnnotationDescriptionMetadata.EnsureMetadata(context);
			// The factory lambda builds a fresh description each time the context invokes it.
			context.RegisterDescriptionConstructor("AxisAnnotation", () =>
			{ 
				return new AxisAnnotationDescription();
			});
			context.Register("AxisAnnotation", _metadata);
		}
	}
} // Infragistics.Controls.Description
