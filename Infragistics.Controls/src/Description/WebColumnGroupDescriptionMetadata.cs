/*
 * Registers the column group type. FillMetadata layers group entries over the full WebColumn entry
 * set, and Register adds a constructor for WebColumnGroupDescription under the WebColumnGroup key.
 * EnsureMetadata registers no dependency itself. WebColumnGroupDescriptionModule registers the
 * WebColumn side before calling Register here.
 */
using System;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	public class WebColumnGroupDescriptionMetadata
	{
		static private System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if ( _metadata == null ) {
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) {
				return;
			}
			// No Register call follows the mark, so the WebColumn type referenced by Children has
			// to come from the module's ordering.
			context.MarkSeen(_metadata);
			
			
			
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// All WebColumn entries are copied first. The group's values for shared keys such as
			// __qualifiedNameTS and __tagNameWC then replace them.
			WebColumnDescriptionMetadata.FillMetadata(metadata);
			
			metadata["__qualifiedNameTS"] = "String:ColumnGroup";
			metadata["__tagNameWC"] = "String:igc-column-group";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			// The colon-separated value names the element type, WebColumn, for the Children
			// collection.
			metadata["Children"] = "Collection:WebColumn:ColumnCollection:WebColumn";
			metadata["Collapsible"] = "Boolean";
			metadata["CollapsibleIndicatorTemplateRef"] = "(w:CollapsibleIndicatorTemplate,wf:CollapsibleIndicatorTemplate)TemplateRef::object";
			
		}
		public static void Register(TypeDescriptionContext context)
		{
			// Repeated calls re-add the constructor and the map, because EnsureMetadata's early
			// return does not stop the two lines below.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebColumnGroup", () => { return (object) new WebColumnGroupDescription(); });
			context.Register("WebColumnGroup", _metadata);
		}
	}
}
