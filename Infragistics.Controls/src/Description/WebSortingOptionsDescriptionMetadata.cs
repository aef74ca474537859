/*
 * Fills and registers the metadata table for the sorting-options description. Register runs
 * EnsureMetadata so the static table exists, then registers a constructor producing
 * WebSortingOptionsDescription and the table itself under WebSortingOptions, which is the same
 * string that description's Type returns. No dependent types are registered here.
 */
using Infragistics;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebSortingOptionsDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(Infragistics.Description.TypeDescriptionContext context)
        {
            // Null only before the first call; later calls reuse the filled dictionary, so
            // FillMetadata runs only when the static is first built.
            if (WebSortingOptionsDescriptionMetadata._metadata == null)
            {
                WebSortingOptionsDescriptionMetadata._metadata = new Dictionary<String, String>();
                WebSortingOptionsDescriptionMetadata.FillMetadata(WebSortingOptionsDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebSortingOptionsDescriptionMetadata._metadata))
            {
                return;
            }
            context.MarkSeen(WebSortingOptionsDescriptionMetadata._metadata);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SortingOptions";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Mode is typed as an exported string type. The @names entry lists its allowed names
            // separated by semicolons, Single and Multiple, and the @stringUnion entry lists
            // WebComponents and React.
            metadata["Mode"] = "ExportedType:string:SortingOptionsMode";
            metadata["Mode@stringUnion"] = "WebComponents;React";
            metadata["Mode@names"] = "Single;Multiple";
        }
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebSortingOptionsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingOptions", () => new WebSortingOptionsDescription());
            context.Register("WebSortingOptions", WebSortingOptionsDescriptionMetadata._metadata);
        }
        public WebSortingOptionsDescriptionMetadata()
        {
        }
    }
}
