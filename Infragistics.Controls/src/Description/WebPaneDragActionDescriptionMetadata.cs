/*
 * Registers WebPaneDragAction with a TypeDescriptionContext, using a four-entry dictionary that is
 * built once; the type has no properties and no dependent types.
 */
using __Std = System;

namespace Infragistics.Controls.Description
{
	public class WebPaneDragActionDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PaneDragAction";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			// Unlike the event-args metadata classes, this sets no __skipSuffix entry.
			metadata["__marshalByValue"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// The constructor and dictionary are registered on every call; for a context that has
			// already seen the type, only the marking in EnsureMetadata is skipped.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaneDragAction", () => { return new Infragistics.Controls.Description.WebPaneDragActionDescription(); });
			context.Register("WebPaneDragAction", _metadata);
		}
	}
}
