/*
 * Builds, once, a static table of the TreemapNodeStyleDescription property keys and their type
 * strings. Register then adds it, with a TreemapNodeStyleDescription factory, under
 * TreemapNodeStyle on each context it is given. TreemapNodeStyleMappingDescriptionMetadata also
 * calls FillMetadata to seed its own table, so every key added here appears in the mapping
 * metadata as well.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class TreemapNodeStyleDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);

		}

		/// <summary>
		/// Writes into the dictionary it is given without clearing it first, so a caller can add
		/// its own keys afterwards. For a key that already exists, the assignment replaces the
		/// earlier value.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		metadata["HeaderHoverBackground"] = "Brush";
		metadata["HeaderBackground"] = "Brush";
		metadata["HeaderTextColor"] = "Brush";
		metadata["Label"] = "String";
		metadata["TextColor"] = "Brush";
		metadata["HeaderHoverTextColor"] = "Brush";
		metadata["HeaderLabelLeftMargin"] = "Number:double";
		metadata["HeaderLabelTopMargin"] = "Number:double";
		metadata["HeaderLabelRightMargin"] = "Number:double";
		metadata["HeaderLabelBottomMargin"] = "Number:double";
		metadata["LabelLeftMargin"] = "Number:double";
		metadata["LabelTopMargin"] = "Number:double";
		metadata["LabelRightMargin"] = "Number:double";
		metadata["LabelBottomMargin"] = "Number:double";
		metadata["HeaderHeight"] = "Number:double";
		metadata["LabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
		metadata["LabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
		metadata["LabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
		metadata["LabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
		metadata["Fill"] = "Brush";
		metadata["Outline"] = "Brush";
		metadata["StrokeThickness"] = "Number:double";
		metadata["Opacity"] = "Number:double";
		metadata["FadeOpacity"] = "Number:double";
		metadata["HighlightingHandled"] = "Boolean";
		}

		/// <summary>
		/// TreemapDescriptionModule reaches this method twice, once directly and once through
		/// TreemapNodeStyleMappingDescriptionModule; both times the factory and the same dictionary
		/// are registered again.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TreemapNodeStyle", () => { return new TreemapNodeStyleDescription(); });
			context.Register("TreemapNodeStyle", _metadata);
		}
	}
}
