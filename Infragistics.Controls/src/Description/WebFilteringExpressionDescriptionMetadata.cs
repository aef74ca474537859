/*
 * Registers the single filter condition type under "WebFilteringExpression" with its metadata
 * table and a factory for WebFilteringExpressionDescription. The static table is filled once, and
 * later calls reuse the same dictionary instance, which is also the object HasMetadata is asked
 * about for each context. On a context that has not seen the table, EnsureMetadata marks it and
 * registers the operation metadata, the type of the Condition property.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description {
    public class WebFilteringExpressionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;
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
            WebFilteringOperationDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FilteringExpression";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // Unlike the event argument tables, this one carries the plain-object and
            // plain-interface flags; the operation table carries the same pair.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__isTSPlainInterface"] = "Boolean";
            metadata["FieldName"] = "String";
            metadata["Condition"] = "ExportedType:WebFilteringOperation";
            // SearchVal is typed "Unknown", matching its object-typed property.
            metadata["SearchVal"] = "Unknown";
            metadata["IgnoreCase"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringExpression", () => new WebFilteringExpressionDescription());
            context.Register("WebFilteringExpression", _metadata);
        }
    }
}
