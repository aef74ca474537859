/*
 * Builds and registers metadata for the action strip resource strings description under
 * "WebActionStripResourceStrings", with a factory that creates a fresh instance.
 * WebActionStripDescriptionMetadata calls Register here from its own EnsureMetadata, so this
 * usually runs during action strip registration, but it can also be called on its own.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description{

	public class WebActionStripResourceStringsDescriptionMetadata
	{
		/// <summary>
		/// The dictionary is created once per process and shared by every context; HasMetadata
		/// decides only whether MarkSeen runs.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebActionStripResourceStringsDescriptionMetadata._metadata == null)
			{
				WebActionStripResourceStringsDescriptionMetadata._metadata = new Dictionary<string, string>();
				WebActionStripResourceStringsDescriptionMetadata.FillMetadata(WebActionStripResourceStringsDescriptionMetadata._metadata);
			}

			if (context.HasMetadata(WebActionStripResourceStringsDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(WebActionStripResourceStringsDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// There is no base FillMetadata call, so the dictionary starts empty and holds only
			// these eight keys.
			metadata["__qualifiedNameTS"] = "String:ActionStripResourceStrings";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Igx_action_strip_button_more_title"] = "String";
		}

		private static Dictionary<string, string> _metadata;

	#region Constructor Methods

		public WebActionStripResourceStringsDescriptionMetadata() :
			base() 
		{
		}

	#endregion

		public static void Register(TypeDescriptionContext context)
		{
			WebActionStripResourceStringsDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebActionStripResourceStrings", () => new WebActionStripResourceStringsDescription());
			
			context.Register("WebActionStripResourceStrings", WebActionStripResourceStringsDescriptionMetadata._metadata);
		}

	}
}
