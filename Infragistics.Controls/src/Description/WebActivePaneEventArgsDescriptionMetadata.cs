/*
 * Registers the active pane event argument description under "WebActivePaneEventArgs", using a
 * shared dictionary that is built once. Through EnsureMetadata it also registers the detail type's
 * metadata on the same context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description{

	public class WebActivePaneEventArgsDescriptionMetadata
	{
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebActivePaneEventArgsDescriptionMetadata._metadata == null)
			{
				WebActivePaneEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
				WebActivePaneEventArgsDescriptionMetadata.FillMetadata(WebActivePaneEventArgsDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(WebActivePaneEventArgsDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(WebActivePaneEventArgsDescriptionMetadata._metadata);
			// Runs after MarkSeen and only on a context that had not seen this dictionary, so from
			// here the detail type is registered once per context.
			WebActivePaneEventArgsDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// There is no base FillMetadata call, so the dictionary holds just these six keys.
			metadata["__qualifiedNameTS"] = "String:ActivePaneEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebActivePaneEventArgsDetail";
		}

		private static Dictionary<string, string> _metadata;

	#region Constructor Methods

		public WebActivePaneEventArgsDescriptionMetadata() :
			base() 
		{
		}

	#endregion

		public static void Register(TypeDescriptionContext context)
		{
			WebActivePaneEventArgsDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebActivePaneEventArgs", () => new WebActivePaneEventArgsDescription());
			
			context.Register("WebActivePaneEventArgs", WebActivePaneEventArgsDescriptionMetadata._metadata);
		}

	}
}
