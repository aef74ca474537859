/*
 * Builds and registers the cancelable event arguments table under "WebCancelableEventArgs", with a
 * factory for new descriptions. The first visit of a context also registers the detail type that
 * the Detail entry names. FillMetadata is internal and
 * WebCancelableBrowserEventArgsDescriptionMetadata uses it as the start of its own table, so
 * entries added here also appear there unless overwritten.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides information about the WebCancelableEventArgsDescription type.
    /// </summary>
    public class WebCancelableEventArgsDescriptionMetadata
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
            // The mark is set before this nested call, so it is already in place while the detail
            // type registers.
            WebCancelableEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CancelableEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Names the detail type by the name registered by the call in EnsureMetadata.
            metadata["Detail"] = "ExportedType:WebCancelableEventArgsDetail";
        }

        /// <summary>
        /// Registers type information with the TypeDescriptionContext.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebCancelableEventArgs", () =>
            {
                return new WebCancelableEventArgsDescription();
            });
            context.Register("WebCancelableEventArgs", _metadata);
        }
    }
}
