/*
 * Builds the metadata table for the sorting-strategy description and registers it with a context.
 * The table carries only entries whose keys start with two underscores, as the description has no
 * properties to describe. Register calls EnsureMetadata first so the static table is filled before
 * it is passed to context.Register under WebSortingStrategy.
 */
using Infragistics;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebSortingStrategyDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(Infragistics.Description.TypeDescriptionContext context)
        {
            if (WebSortingStrategyDescriptionMetadata._metadata == null)
            {
                WebSortingStrategyDescriptionMetadata._metadata = new Dictionary<String, String>();
                WebSortingStrategyDescriptionMetadata.FillMetadata(WebSortingStrategyDescriptionMetadata._metadata);
            }
            // When the context already reports this table, MarkSeen is skipped; the constructor
            // and table registrations in Register still run.
            if (context.HasMetadata(WebSortingStrategyDescriptionMetadata._metadata))
            {
                return;
            }
            context.MarkSeen(WebSortingStrategyDescriptionMetadata._metadata);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SortingStrategy";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            // Must precede the two context calls: on the very first call _metadata stays null
            // until EnsureMetadata fills it.
            Infragistics.Controls.Description.WebSortingStrategyDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingStrategy", () => new WebSortingStrategyDescription());
            context.Register("WebSortingStrategy", WebSortingStrategyDescriptionMetadata._metadata);
        }
        public WebSortingStrategyDescriptionMetadata()
        {
        }
    }
}
