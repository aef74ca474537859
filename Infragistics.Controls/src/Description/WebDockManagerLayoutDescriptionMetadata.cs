/*
 * Describes the layout type's properties and registers them, with a constructor, under
 * WebDockManagerLayout. The table is built once into a static dictionary. On the first visit per
 * context, EnsureMetadata marks it seen and registers WebSplitPane, the type that both RootPane
 * and FloatingPanes refer to.
 */
using System;
using System.Collections.Generic;
using Infragistics.Shared;
using Infragistics.Controls.Charts;


namespace Infragistics.Controls.Description
{
	public class WebDockManagerLayoutDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string,string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

			WebSplitPaneDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:DockManagerLayout";
			metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
			metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
			metadata["__marshalByValue"] = @"Boolean";
			metadata["__skipSuffix"] = @"Boolean";
			metadata["Name"] = @"String";
			metadata["RootPane"] = "ExportedType:WebSplitPane";
			// A Collection entry whose colon-separated parts name WebSplitPane and
			// SplitPaneCollection, matching the WebSplitPaneDescription[] property.
			metadata["FloatingPanes"] = @"Collection:WebSplitPane:SplitPaneCollection:WebSplitPane";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDockManagerLayout", () => new WebDockManagerLayoutDescription());
			context.Register("WebDockManagerLayout", _metadata);
		}
	}
}
