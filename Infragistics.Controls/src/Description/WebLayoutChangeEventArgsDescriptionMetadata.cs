/*
 * Registers the layout-change event-argument type under its key with a factory, using a static
 * dictionary that is filled once. When a context first sees the dictionary, the dock-manager
 * layout metadata is registered too, because the Detail entry refers to that type.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;

    using Infragistics.Controls.Description;
    using Infragistics.Controls.Events;
    using Infragistics.Controls.Shared;

    public class WebLayoutChangeEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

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
            // This dependency is registered after MarkSeen. A repeat call on the same context
            // returns before this point, so the layout type is registered from here once per
            // context.
            WebDockManagerLayoutDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
                
                metadata["__qualifiedNameTS"] = "String:LayoutChangeEventArgs";
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
                // A Boolean flag that matches the __marshalByValue static field on the description
                // class.
                metadata["__marshalByValue"] = "Boolean";
                metadata["__skipSuffix"] = "Boolean";
                metadata["Detail"] = "ExportedType:WebDockManagerLayout";

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebLayoutChangeEventArgs", () => {
                return new WebLayoutChangeEventArgsDescription();
            });
            context.Register("WebLayoutChangeEventArgs", _metadata);
        }
    }
}
