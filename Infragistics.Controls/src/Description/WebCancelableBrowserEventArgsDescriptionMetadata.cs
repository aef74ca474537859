/*
 * Builds and registers the cancelable browser event arguments table under
 * "WebCancelableBrowserEventArgs". The table starts with the cancelable event argument entries,
 * including Detail, and then overwrites the type-level keys with its own name and package entries.
 * It registers no dependencies, so the inherited Detail type is registered only when
 * WebCancelableEventArgsDescriptionMetadata.Register runs on that context.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides information about the WebCancelableBrowserEventArgsDescription type.
    /// </summary>
    public class WebCancelableBrowserEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // This call only copies entries; it does not register that class's dependencies. For
            // example, "__qualifiedNameTS" is first "String:CancelableEventArgs" and then becomes
            // "String:CancelableBrowserEventArgs", while "Detail" stays
            // "ExportedType:WebCancelableEventArgsDetail".
            WebCancelableEventArgsDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:CancelableBrowserEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            // The override path points at the combined grids module, while the types path below
            // points at the grids module.
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }

        /// <summary>
        /// Registers type information with the TypeDescriptionContext.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebCancelableBrowserEventArgs", () =>
            {
                return new WebCancelableBrowserEventArgsDescription();
            });
            context.Register("WebCancelableBrowserEventArgs", _metadata);
        }
    }
}
