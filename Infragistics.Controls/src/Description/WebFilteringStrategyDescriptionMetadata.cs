/*
 * Registers the filtering strategy type under "WebFilteringStrategy" with a factory and a metadata
 * table built once into a static field. The table has the grids package and import entries plus
 * the plain-object and skip-suffix flags. It has no marshal-by-value flag, which agrees with the
 * description class having no marshal-by-value fields. EnsureMetadata registers no further type.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description {
    public class WebFilteringStrategyDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FilteringStrategy";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Register adds the factory and table even on a context where EnsureMetadata found the
            // table already seen.
            context.RegisterDescriptionConstructor("WebFilteringStrategy", () => new WebFilteringStrategyDescription());
            context.Register("WebFilteringStrategy", _metadata);
        }
    }
}
