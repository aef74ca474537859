/*
 * Registers the filtering operation type under "WebFilteringOperation" with a factory and a
 * metadata table filled once into a static field. EnsureMetadata registers no other type, so this
 * class ends the chains that start at the filtering expression and operand metadata. Like the
 * expression table, it carries the plain-object, marshal-by-value, skip-suffix and plain-interface
 * flags.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description {
    public class WebFilteringOperationDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A second context still gets the same dictionary instance; only the per-context seen
            // mark differs.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FilteringOperation";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__isTSPlainInterface"] = "Boolean";
            metadata["Name"] = "String";
            metadata["IsUnary"] = "Boolean";
            metadata["IconName"] = "String";
            metadata["Hidden"] = "Boolean";
            // The parenthesised prefix is part of the value string and is stored exactly as
            // written.
            metadata["LogicRef"] = "(w:Logic,wf:Logic)MethodRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringOperation", () => new WebFilteringOperationDescription());
            context.Register("WebFilteringOperation", _metadata);
        }
    }
}
