/*
 * Builds the action strip's metadata dictionary once per process and registers it, with a factory,
 * under "WebActionStrip". Its EnsureMetadata also registers
 * WebActionStripResourceStringsDescriptionMetadata, so the nested ResourceStrings type becomes
 * known to a context together with the action strip.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description{

	public class WebActionStripDescriptionMetadata
	{
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebActionStripDescriptionMetadata._metadata == null)
			{
				WebActionStripDescriptionMetadata._metadata = new Dictionary<string, string>();
				WebActionStripDescriptionMetadata.FillMetadata(WebActionStripDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(WebActionStripDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(WebActionStripDescriptionMetadata._metadata);
			// Runs only on a context that had not seen this dictionary, and only after MarkSeen,
			// so a second Register on the same context does not repeat the nested registration.
			WebActionStripResourceStringsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so the double-underscore settings and property tags after
			// this call replace any base key of the same name.
			WebDisplayDensityBaseElementDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ActionStrip";
			metadata["__tagNameWC"] = "String:igc-action-strip";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__portalChildrenWC"] = "Boolean";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			metadata["__manageItemInMarkup"] = "Boolean";
			// Although the property it describes is an array, the tag is a colon-separated string
			// in four parts.
			metadata["ActionButtons"] = "Collection:WebGridActionsBaseDirective:GridActionsBaseDirectiveCollection:WebGridActionsBaseDirective";
			metadata["Hidden"] = "Boolean";
			// Refers to the nested type by the key under which
			// WebActionStripResourceStringsDescriptionMetadata registers it.
			metadata["ResourceStrings"] = "ExportedType:WebActionStripResourceStrings";
			metadata["Name"] = "String";
		}

		private static Dictionary<string, string> _metadata;

	#region Constructor Methods

		public WebActionStripDescriptionMetadata() :
			base() 
		{
		}

	#endregion

		public static void Register(TypeDescriptionContext context)
		{
			WebActionStripDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebActionStrip", () => new WebActionStripDescription());
			
			context.Register("WebActionStrip", WebActionStripDescriptionMetadata._metadata);
		}

	}
}
