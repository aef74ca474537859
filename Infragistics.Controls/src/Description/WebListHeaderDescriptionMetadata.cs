/*
 * Registers the list-header type, which has no property entries. Its static dictionary holds only
 * the qualified name, the tag and two web-component entries. The dictionary is built once and
 * registered under WebListHeader with a factory for WebListHeaderDescription.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;

    using Infragistics.Controls.Description;
    using Infragistics.Controls.Events;
    using Infragistics.Controls.Shared;

    public class WebListHeaderDescriptionMetadata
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
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
                
                metadata["__qualifiedNameTS"] = "String:ListHeader";
                metadata["__tagNameWC"] = "String:igc-list-header";
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must run before the dictionary is passed to context.Register, because
            // the static field stays null until the first call fills it.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebListHeader", () => {
                return new WebListHeaderDescription();
            });
            context.Register("WebListHeader", _metadata);
        }
    }
}
