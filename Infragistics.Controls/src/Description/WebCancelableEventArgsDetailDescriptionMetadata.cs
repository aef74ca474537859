/*
 * Builds and registers the table for the cancel detail type under "WebCancelableEventArgsDetail",
 * with a factory. It is the end of the cancelable chain: WebCancelableEventArgsDescriptionMetadata
 * registers it the first time it sees a context, and it registers nothing further. Apart from the
 * qualified name and the Cancel entry, its type-level keys match the cancelable event arguments
 * table.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides information about the WebCancelableEventArgsDetailDescription type.
    /// </summary>
    public class WebCancelableEventArgsDetailDescriptionMetadata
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
            // With nothing after the mark, a repeated visit only skips re-marking.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CancelableEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The only property entry, matching the bool Cancel property.
            metadata["Cancel"] = "Boolean";
        }

        /// <summary>
        /// Registers type information with the TypeDescriptionContext.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebCancelableEventArgsDetail", () =>
            {
                return new WebCancelableEventArgsDetailDescription();
            });
            context.Register("WebCancelableEventArgsDetail", _metadata);
        }
    }
}
