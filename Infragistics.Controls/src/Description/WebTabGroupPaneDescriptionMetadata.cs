/*
 * Builds and registers the type-string table for the tab group pane. FillMetadata starts from the
 * dock manager pane table, then writes this type's entries, and finally calls
 * RegisterOtherMetadata, so later writes replace any same-named earlier ones. The table is filled
 * once into a static field and shared by every context. EnsureMetadata also registers the content
 * pane metadata, since Panes holds content panes, but only for a context that does not yet report
 * this table.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description {
	public class WebTabGroupPaneDescriptionMetadata {
		/// <summary>
		/// Adds the extra __preferUnsuffixed entry; FillMetadata calls this last.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata[ "__preferUnsuffixed"] = "Boolean";
		}
		/// <summary>
		/// Registers the supplied context with the metadata for the description of type WebTabGroupPaneDescription.
		/// </summary>
		/// <param name="context">Contains contextual information related to registration of descriptions and types.</param>
		static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) {
				return;
			}
			context.MarkSeen(_metadata);
			Infragistics.Controls.Description.WebContentPaneDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Must run first, so that any base entry with the same key as one written below is
			// overwritten by this type's value.
			Infragistics.Controls.Description.WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata); 
			metadata[ "__qualifiedNameTS"] = "String:TabGroupPane";
			metadata[ "__skipModuleRegisterWebComponents"] = "Boolean";
			metadata[ "__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata[ "__marshalByValue"] = "Boolean";
			metadata[ "__skipSuffix"] = "Boolean";
			metadata[ "Id"] = "String";
			metadata[ "PaneType"] = "(wc:Type)ExportedType:string:DockManagerPaneType";
			metadata[ "PaneType@names"] = "SplitPane;ContentPane;TabGroupPane;DocumentHost";
			metadata[ "Panes"] = "Collection:WebContentPane:ContentPaneCollection:WebContentPane";
			metadata[ "Size"] = "Number:double";
			metadata[ "SelectedIndex"] = "Number:double";
			metadata[ "AllowEmpty"] = "Boolean";
			metadata[ "IsMaximized"] = "Boolean";
			RegisterOtherMetadata(metadata);
		} 
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTabGroupPane", () =>
			{
				return new WebTabGroupPaneDescription();
			});
			context.Register("WebTabGroupPane", _metadata);
		}
	}
}
