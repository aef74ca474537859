/*
 * Registers the icon-button type with a TypeDescriptionContext. EnsureMetadata builds one static
 * dictionary on first use, and FillMetadata layers icon-button entries over the button-base
 * entries. Register then adds the constructor factory and the dictionary under the WebIconButton
 * key.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;

    using Infragistics.Controls.Description;
    using Infragistics.Controls.Events;
    using Infragistics.Controls.Shared;

    public class WebIconButtonDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // The early return skips MarkSeen for a context that already has this dictionary.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so any key written below replaces a value the base set
            // under the same key.
            WebButtonBaseDescriptionMetadata.FillMetadata(metadata);
                
                metadata["__qualifiedNameTS"] = "String:IconButton";
                metadata["__tagNameWC"] = "String:igc-icon-button";
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
                metadata["IconName"] = "(wc:Name)String";
                metadata["Collection"] = "String";
                metadata["Mirrored"] = "Boolean";
                // Variant@names lists the allowed values separated by semicolons, here three
                // names: Flat, Contained and Outlined.
                metadata["Variant"] = "ExportedType:string:IconButtonVariant";
                metadata["Variant@stringUnion"] = "WebComponents;React";
                metadata["Variant@names"] = "Flat;Contained;Outlined";

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebIconButton", () => {
                return new WebIconButtonDescription();
            });
            context.Register("WebIconButton", _metadata);
        }
    }
}
