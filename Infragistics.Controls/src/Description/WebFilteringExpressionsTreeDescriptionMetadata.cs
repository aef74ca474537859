/*
 * Registers the expressions tree type under "WebFilteringExpressionsTree" with a factory and a
 * metadata table built once into a static field. For a context that has not seen this table,
 * EnsureMetadata marks it and registers the tree-or-expression union type used by
 * FilteringOperands. The table maps each property name to a type string, and the two string-valued
 * choices get an extra "@names" entry listing their options.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description {
    public class WebFilteringExpressionsTreeDescriptionMetadata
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
            WebFilteringExpressionsTreeOrFilteringExpressionDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FilteringExpressionsTree";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // The array entry names the element description type,
            // WebFilteringExpressionsTreeOrFilteringExpressionDescription, and then the client
            // type name, FilteringExpressionsTreeOrFilteringExpression.
            metadata["FilteringOperands"] = "Array:WebFilteringExpressionsTreeOrFilteringExpressionDescription:FilteringExpressionsTreeOrFilteringExpression";
            metadata["Operator"] = "ExportedType:string:FilteringLogic";
            // The names are separated by semicolons, so Operator has two, And and Or; TreeType
            // below likewise has Regular and Advanced.
            metadata["Operator@names"] = "And;Or";
            metadata["FieldName"] = "String";
            metadata["TreeType"] = "(wc:Type)ExportedType:string:FilteringExpressionsTreeType";
            metadata["TreeType@names"] = "Regular;Advanced";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringExpressionsTree", () => new WebFilteringExpressionsTreeDescription());
            context.Register("WebFilteringExpressionsTree", _metadata);
        }
    }
}
