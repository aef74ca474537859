/*
 * Builds the split-pane metadata table and registers it with a context. FillMetadata first copies
 * in the base pane entries from WebDockManagerPaneDescriptionMetadata, then writes the split-pane
 * entries, then calls RegisterOtherMetadata to add one more flag. EnsureMetadata fills the static
 * table once. For a context that does not already report the table, it marks it seen and registers
 * the point description metadata used by FloatingLocation.
 */
using Infragistics;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebSplitPaneDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        /// <summary>
        /// Called last in FillMetadata, so its entry is written after all others and would replace
        /// any earlier value for the same key.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<String, String> metadata)
        {
            metadata["__preferUnsuffixed"] = "Boolean";
        }
        private static void EnsureMetadata(Infragistics.Description.TypeDescriptionContext context)
        {
            if (WebSplitPaneDescriptionMetadata._metadata == null)
            {
                WebSplitPaneDescriptionMetadata._metadata = new Dictionary<String, String>();
                WebSplitPaneDescriptionMetadata.FillMetadata(WebSplitPaneDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebSplitPaneDescriptionMetadata._metadata))
            {
                return;
            }
            context.MarkSeen(WebSplitPaneDescriptionMetadata._metadata);
            Infragistics.Controls.Description.WebDockManagerPointDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Runs before the assignments below, and the dictionary indexer overwrites, so for any
            // key written by both the base and this method, the split-pane value set below is the
            // one kept.
            Infragistics.Controls.Description.WebDockManagerPaneDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:SplitPane";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Id"] = "String";
            // The @names entry gives four semicolon-separated names: SplitPane, ContentPane,
            // TabGroupPane and DocumentHost.
            metadata["PaneType"] = "(wc:Type)ExportedType:string:DockManagerPaneType";
            metadata["PaneType@names"] = "SplitPane;ContentPane;TabGroupPane;DocumentHost";
            metadata["Orientation"] = "ExportedType:string:SplitPaneOrientation";
            metadata["Orientation@stringUnion"] = "WebComponents;React";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            // Panes is declared as a collection of WebDockManagerPane items, matching the
            // base-typed array on the description.
            metadata["Panes"] = "Collection:WebDockManagerPane:DockManagerPaneCollection:WebDockManagerPane";
            metadata["Size"] = "Number:double";
            metadata["FloatingLocation"] = "ExportedType:WebDockManagerPoint";
            metadata["FloatingWidth"] = "Number:double";
            metadata["FloatingHeight"] = "Number:double";
            metadata["FloatingResizable"] = "Boolean";
            metadata["AllowEmpty"] = "Boolean";
            metadata["IsMaximized"] = "Boolean";
            WebSplitPaneDescriptionMetadata.RegisterOtherMetadata(metadata);
        }
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebSplitPaneDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSplitPane", () => new WebSplitPaneDescription());
            context.Register("WebSplitPane", WebSplitPaneDescriptionMetadata._metadata);
        }
        public WebSplitPaneDescriptionMetadata()
        {
        }
    }
}
