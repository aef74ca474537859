/*
 * Builds the shared input-base metadata and registers it under the WebInputBase key without a
 * constructor factory; the description type is abstract. Derived metadata classes call
 * FillMetadata directly to copy these entries into their own dictionaries before overriding some
 * keys.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;

    using Infragistics.Controls.Description;
    using Infragistics.Controls.Events;
    using Infragistics.Controls.Shared;

    public class WebInputBaseDescriptionMetadata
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

            // Only the first EnsureMetadata call for a given context gets here, so this path
            // registers the two event-argument metadata types once per context.
            context.MarkSeen(_metadata);
            WebComponentValueChangedEventArgsDescriptionMetadata.Register(context);
            VoidEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
                
                metadata["__qualifiedNameTS"] = "String:InputBase";
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
                metadata["Outlined"] = "Boolean";
                metadata["ReadOnly"] = "Boolean";
                metadata["Readonly"] = "Boolean";
                metadata["Placeholder"] = "String";
                metadata["Label"] = "String";
                // WebInputDescription inherits the Size entry and its Size@names list unchanged,
                // because its FillMetadata writes no Size key.
                metadata["Size"] = "ExportedType:string:SizableComponentSize";
                metadata["Size@names"] = "Large;Small;Medium";
                metadata["Disabled"] = "Boolean";
                metadata["Required"] = "Boolean";
                metadata["Name"] = "String";
                metadata["Invalid"] = "Boolean";
                // Each event reference key maps to an EventRef value that names the client event:
                // inputOcurred, focus and blur.
                metadata["InputOcurredRef"] = "EventRef::inputOcurred";
                metadata["FocusRef"] = "EventRef::focus";
                metadata["BlurRef"] = "EventRef::blur";

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("WebInputBase", _metadata);
        }
    }
}
