/*
 * Builds the detail description's metadata once per process, starting from the base event detail
 * entries, and registers it with a factory under "WebActiveNodeChangeEventArgsDetail".
 * WebActiveNodeChangeEventArgsDescriptionMetadata calls Register here from its own EnsureMetadata.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;
namespace Infragistics.Controls.Description{

	public class WebActiveNodeChangeEventArgsDetailDescriptionMetadata
	{
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (WebActiveNodeChangeEventArgsDetailDescriptionMetadata._metadata == null)
			{
				WebActiveNodeChangeEventArgsDetailDescriptionMetadata._metadata = new Dictionary<string, string>();
				WebActiveNodeChangeEventArgsDetailDescriptionMetadata.FillMetadata(WebActiveNodeChangeEventArgsDetailDescriptionMetadata._metadata);
			}

			// Only MarkSeen is skipped for a context that already has the dictionary; Register
			// below still performs both registrations.
			if (context.HasMetadata(WebActiveNodeChangeEventArgsDetailDescriptionMetadata._metadata))
			{
				return;
			}

			context.MarkSeen(WebActiveNodeChangeEventArgsDetailDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so the assignments after this call replace any base key of
			// the same name.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:ActiveNodeChangeEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Row"] = "Number:double";
			metadata["Column"] = "Number:double";
			metadata["Level"] = "Number:double";
			// Tags Tag with an exported string type, while the C# property remains a plain string.
			metadata["Tag"] = "ExportedType:string:GridKeydownTargetType";
			// Entries with an "@" suffix add detail to the Tag entry. Both values are
			// semicolon-separated lists, and the second one holds six names.
			metadata["Tag@stringUnion"] = "WebComponents;React";
			metadata["Tag@names"] = "DataCell;SummaryCell;GroupRow;HierarchicalRow;HeaderCell;MasterDetailRow";
		}

		private static Dictionary<string, string> _metadata;

	#region Constructor Methods

		public WebActiveNodeChangeEventArgsDetailDescriptionMetadata() :
			base() 
		{
		}

	#endregion

		public static void Register(TypeDescriptionContext context)
		{
			WebActiveNodeChangeEventArgsDetailDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebActiveNodeChangeEventArgsDetail", () => new WebActiveNodeChangeEventArgsDetailDescription());
			
			context.Register("WebActiveNodeChangeEventArgsDetail", WebActiveNodeChangeEventArgsDetailDescriptionMetadata._metadata);
		}

	}
}
