/*
 * Builds the metadata for WebGridKeydownEventArgsDetail and registers it in a
 * TypeDescriptionContext with a constructor for its description. FillMetadata first copies the
 * base event-args detail entries and then sets the type-level keys and one entry for each
 * property. EnsureMetadata fills the static map once and marks it in the context. It registers no
 * further holders, because none of these properties names an exported type.
 */
using System.Collections.Generic;
using System;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents metadata holder for "WebGridKeydownEventArgsDetailDescription". This object shouldn't be used directly.
    /// </summary>
    public class WebGridKeydownEventArgsDetailDescriptionMetadata
    {
        /// <summary>
        /// Filled on the first EnsureMetadata call; later calls and other contexts reuse the same
        /// instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;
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

            // Only marks the map; no dependent holder is registered from here.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries go in first, so assignments below replace any of the same keys,
            // including the type-level ones.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"]                = "String:GridKeydownEventArgsDetail";
            metadata["__packageNameWC"]                  = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"]    = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"]       = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"]                 = "Boolean";
            metadata["__skipSuffix"]                     = "Boolean";
            // The value has three colon-separated parts, while the other entries have at most two.
            metadata["TargetType"]                       = "ExportedType:string:GridKeydownTargetType";
            // Keys with an @ suffix attach extra data to the TargetType entry; this value is a
            // semicolon-separated list of two names.
            metadata["TargetType@stringUnion"]           = "WebComponents;React";
            // Six semicolon-separated names, the same list documented on the TargetType property.
            metadata["TargetType@names"]                 = "DataCell;SummaryCell;GroupRow;HierarchicalRow;HeaderCell;MasterDetailRow";
            // Target and Event both use Unknown, matching their object-typed properties.
            metadata["Target"]                           = "Unknown";
            metadata["Event"]                            = "Unknown";
            metadata["Cancel"]                           = "Boolean";
        }

        /// <summary>Registers the type description with the context.</summary>
        /// <param name="context">The context that the type description will be registered with.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must run before Register so that _metadata is not null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridKeydownEventArgsDetail", () => new WebGridKeydownEventArgsDetailDescription());
            context.Register("WebGridKeydownEventArgsDetail", _metadata);
        }
    }
}
