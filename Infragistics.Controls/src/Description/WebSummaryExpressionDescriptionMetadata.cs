/*
 * Builds the summary-expression metadata table and registers it, with a constructor for
 * WebSummaryExpressionDescription, under WebSummaryExpression. The table pairs flag entries with
 * two property entries: FieldName as String and CustomSummary as Unknown, the latter matching the
 * object-typed property on the description. EnsureMetadata fills the static table once and marks
 * it seen for a context that does not already report it; no dependent types are registered.
 */
using Infragistics;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebSummaryExpressionDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(Infragistics.Description.TypeDescriptionContext context)
        {
            if (WebSummaryExpressionDescriptionMetadata._metadata == null)
            {
                WebSummaryExpressionDescriptionMetadata._metadata = new Dictionary<String, String>();
                WebSummaryExpressionDescriptionMetadata.FillMetadata(WebSummaryExpressionDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebSummaryExpressionDescriptionMetadata._metadata))
            {
                return;
            }
            context.MarkSeen(WebSummaryExpressionDescriptionMetadata._metadata);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SummaryExpression";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            // This key sits alongside the static __marshalByValue field declared on the
            // description class.
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__isTSPlainInterface"] = "Boolean";
            metadata["FieldName"] = "String";
            metadata["CustomSummary"] = "Unknown";
        }
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            // Runs first so the shared table exists before context.Register receives it.
            Infragistics.Controls.Description.WebSummaryExpressionDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSummaryExpression", () => new WebSummaryExpressionDescription());
            context.Register("WebSummaryExpression", WebSummaryExpressionDescriptionMetadata._metadata);
        }
        public WebSummaryExpressionDescriptionMetadata()
        {
        }
    }
}
