/*
 * Registers WebPaneCloseEventArgsDetail with a TypeDescriptionContext. The static dictionary is
 * filled once, and a context's first visit also registers WebDockManagerPane, the type of
 * SourcePane.
 */
using __Std = System;

namespace Infragistics.Controls.Description
{
	public class WebPaneCloseEventArgsDetailDescriptionMetadata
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
			Infragistics.Controls.Description.WebDockManagerPaneDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PaneCloseEventArgsDetail";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["SourcePane"] = "ExportedType:WebDockManagerPane";
			// Unlike SourcePane, Panes gets a Collection descriptor that names WebContentPane and
			// ContentPaneCollection, even though the C# property is an array.
			metadata["Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// EnsureMetadata runs first so that _metadata exists before the context receives it.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaneCloseEventArgsDetail", () => { return new Infragistics.Controls.Description.WebPaneCloseEventArgsDetailDescription(); });
			context.Register("WebPaneCloseEventArgsDetail", _metadata);
		}
	}
}
