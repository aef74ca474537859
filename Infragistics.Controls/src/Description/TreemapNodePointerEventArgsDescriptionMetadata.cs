/*
 * Builds, once, a static table of the thirteen TreemapNodePointerEventArgsDescription property
 * keys and their type strings. Register then adds it, with a factory, under
 * TreemapNodePointerEventArgs on each context it is given. Unlike the treemap metadata,
 * EnsureMetadata here registers no nested types, so its HasMetadata check only decides whether
 * MarkSeen is called.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class TreemapNodePointerEventArgsDescriptionMetadata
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

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		metadata["Value"] = "Number:double";
		metadata["Sum"] = "Number:double";
		// Plain DataRef with nothing after it, unlike the treemap DataSourceRef, which adds
		// ::object.
		metadata["CustomValueRef"] = "(w:CustomValue,wf:CustomValue)DataRef";
		metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
		metadata["ParentItemRef"] = "(w:ParentItem,wf:ParentItem)DataRef";
		metadata["Position"] = "Point";
		metadata["IsRightButton"] = "Boolean";
		metadata["IsHandled"] = "Boolean";
		metadata["IsOverHeader"] = "Boolean";
		metadata["Label"] = "String";
		metadata["ParentValue"] = "Number:double";
		metadata["ParentLabel"] = "String";
		metadata["ParentSum"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TreemapNodePointerEventArgs", () => { return new TreemapNodePointerEventArgsDescription(); });
			context.Register("TreemapNodePointerEventArgs", _metadata);
		}
	}
}
