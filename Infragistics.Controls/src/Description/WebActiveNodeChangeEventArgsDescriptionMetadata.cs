/*
 * Registers the active node change event argument description under
 * "WebActiveNodeChangeEventArgs", using a shared dictionary that is built once. EnsureMetadata
 * also registers the detail type's metadata, so the type named by the Detail entry is available on
 * the same context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description{

	public class WebActiveNodeChangeEventArgsDescriptionMetadata
	{
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebActiveNodeChangeEventArgsDescriptionMetadata._metadata == null)
			{
				WebActiveNodeChangeEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
				WebActiveNodeChangeEventArgsDescriptionMetadata.FillMetadata(WebActiveNodeChangeEventArgsDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(WebActiveNodeChangeEventArgsDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(WebActiveNodeChangeEventArgsDescriptionMetadata._metadata);
			// Reached only after MarkSeen on a context that had not seen this dictionary, so the
			// nested registration happens once per context.
			WebActiveNodeChangeEventArgsDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ActiveNodeChangeEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// Corresponds to the static __marshalByValue field on the description class.
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Points to the detail type by its registration key,
			// "WebActiveNodeChangeEventArgsDetail".
			metadata["Detail"] = "ExportedType:WebActiveNodeChangeEventArgsDetail";
		}

		private static Dictionary<string, string> _metadata;

	#region Constructor Methods

		public WebActiveNodeChangeEventArgsDescriptionMetadata() :
			base() 
		{
		}

	#endregion

		public static void Register(TypeDescriptionContext context)
		{
			WebActiveNodeChangeEventArgsDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebActiveNodeChangeEventArgs", () => new WebActiveNodeChangeEventArgsDescription());
			
			context.Register("WebActiveNodeChangeEventArgs", WebActiveNodeChangeEventArgsDescriptionMetadata._metadata);
		}

	}
}
