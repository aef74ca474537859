/*
 * Registers metadata for WebGridTemplateContext. Register calls EnsureMetadata, which builds the
 * static dictionary once and returns early for a context that already has it. Otherwise it marks
 * the dictionary seen and registers the metadata of WebGridBaseDirectiveDescription, the type of
 * the Implicit member. Register then adds a factory and the dictionary under
 * "WebGridTemplateContext".
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    public class WebGridTemplateContextDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// Ensures the member members and naming metadata are prepared for generating serialization for the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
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

			// Runs after MarkSeen and only for a context that lacked this dictionary, so a context
			// that already has it does not repeat the dependency registration.
			WebGridBaseDirectiveDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Refers to the type whose metadata class EnsureMetadata registers.
            metadata["Implicit"] = "ExportedType:WebGridBaseDirective";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridTemplateContext", () => { return new WebGridTemplateContextDescription(); });

            context.Register("WebGridTemplateContext", _metadata);
        }
    }
}
