/*
 * Builds the metadata map for WebGridHeaderTemplateContext and registers it in a
 * TypeDescriptionContext with a factory for its description. EnsureMetadata fills the static map
 * on first use. When the context has not yet seen the map, EnsureMetadata marks it and registers
 * WebHeaderTypeDescriptionMetadata, because the Implicit entry exports that type. Register then
 * records the constructor and the map under one name.
 */
using System.Collections.Generic;
using System;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents metadata holder for "WebGridHeaderTemplateContextDescription". This object shouldn't be used directly.
    /// </summary>
    public class WebGridHeaderTemplateContextDescriptionMetadata
    {
        /// <summary>
        /// Created once and reused; every context receives the same dictionary instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already has this map skips marking and the WebHeaderType dependency.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            // Registered here so the WebHeaderType named by the Implicit entry is described in the
            // same context.
            WebHeaderTypeDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Every key is assigned with the indexer, so calling this on a map that already holds
        /// these keys overwrites them rather than throwing.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"]                = "String:GridHeaderTemplateContext";
            metadata["__packageNameWC"]                  = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"]    = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"]       = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"]                 = "Boolean";
            metadata["__skipSuffix"]                     = "Boolean";
            metadata["Implicit"]                         = "ExportedType:WebHeaderType";
        }

        /// <summary>Registers the type description with the context.</summary>
        /// <param name="context">The context that the type description will be registered with.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata has to run first, since it creates _metadata and registers the
            // header-type dependency.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridHeaderTemplateContext", () => new WebGridHeaderTemplateContextDescription());
            context.Register("WebGridHeaderTemplateContext", _metadata);
        }
    }
}
