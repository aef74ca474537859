/*
 * Builds and registers a two-entry table for the browser event argument detail type under
 * "WebCancelableBrowserEventArgsDetail". The description class is abstract, so Register adds only
 * the table and no factory. No dependent types are registered; EnsureMetadata only builds the
 * table and marks the context.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides information about the WebCancelableBrowserEventArgsDetailDescription type.
    /// </summary>
    public class WebCancelableBrowserEventArgsDetailDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:CancelableBrowserEventArgsDetail";
            metadata["__marshalByValue"] = "Boolean";
        }

        /// <summary>
        /// Registers type information with the TypeDescriptionContext.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // No RegisterDescriptionConstructor call is made here, so the context gets no factory
            // for this name.
            context.Register("WebCancelableBrowserEventArgsDetail", _metadata);
        }
    }
}
