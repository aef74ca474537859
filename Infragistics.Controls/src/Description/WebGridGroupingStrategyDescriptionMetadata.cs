/*
 * Builds and registers the metadata for WebGridGroupingStrategy. The entries start from the
 * sorting-strategy metadata, and type-specific keys are layered on top of them. EnsureMetadata
 * creates the static map once and marks it as seen in the context. It registers no other holders,
 * because this map names no exported-type property.
 */
using System.Collections.Generic;
using System;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents metadata holder for "WebGridGroupingStrategyDescription". This object shouldn't be used directly.
    /// </summary>
    public class WebGridGroupingStrategyDescriptionMetadata
    {
        /// <summary>
        /// Filled once on first use and shared across every context that registers this type.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // If the context already holds this map, nothing more is done here; Register still
            // adds the constructor and metadata afterwards.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries are copied in first, so the assignments below win for any key they
            // have in common with them.
            WebGridSortingStrategyDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"]                = "String:GridGroupingStrategy";
            metadata["__packageNameWC"]                  = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"]    = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"]       = "String:igniteui-webcomponents-grids/grids";
            // Uses the __isPlainObject flag where the event-args and template-context holders set
            // __marshalByValue.
            metadata["__isPlainObject"]                  = "Boolean";
            metadata["__skipSuffix"]                     = "Boolean";
        }

        /// <summary>Registers the type description with the context.</summary>
        /// <param name="context">The context that the type description will be registered with.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata guarantees _metadata is non-null before it is handed to
            // context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridGroupingStrategy", () => new WebGridGroupingStrategyDescription());
            context.Register("WebGridGroupingStrategy", _metadata);
        }
    }
}
