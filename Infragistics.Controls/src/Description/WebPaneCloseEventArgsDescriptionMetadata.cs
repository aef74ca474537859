/*
 * Registers WebPaneCloseEventArgs with a TypeDescriptionContext and, on a context's first visit,
 * its detail type. Unlike the paginator event-args metadata, it sets no package name and no import
 * override, only a types import.
 */
using __Std = System;

namespace Infragistics.Controls.Description
{
	public class WebPaneCloseEventArgsDescriptionMetadata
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
			// Registered after MarkSeen, so a cycle back to this type ends at the HasMetadata
			// check.
			Infragistics.Controls.Description.WebPaneCloseEventArgsDetailDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PaneCloseEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebPaneCloseEventArgsDetail";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// Even when the context has already seen this type, the constructor and dictionary are
			// registered again here.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaneCloseEventArgs", () => { return new Infragistics.Controls.Description.WebPaneCloseEventArgsDescription(); });
			context.Register("WebPaneCloseEventArgs", _metadata);
		}
	}
}
