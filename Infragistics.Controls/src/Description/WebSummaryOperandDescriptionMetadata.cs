/*
 * Builds the summary-operand metadata table and registers it with a context; the table holds only
 * double-underscore flag entries, as the description has no properties. Register calls
 * EnsureMetadata, which fills the static table on first use and marks it seen unless the context
 * already reports it. Register then registers a constructor for WebSummaryOperandDescription and
 * the table under WebSummaryOperand.
 */
using Infragistics;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebSummaryOperandDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        /// <summary>
        /// The null check builds the table only once; every later call and every context shares
        /// that one dictionary.
        /// </summary>
        private static void EnsureMetadata(Infragistics.Description.TypeDescriptionContext context)
        {
            if (WebSummaryOperandDescriptionMetadata._metadata == null)
            {
                WebSummaryOperandDescriptionMetadata._metadata = new Dictionary<String, String>();
                WebSummaryOperandDescriptionMetadata.FillMetadata(WebSummaryOperandDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebSummaryOperandDescriptionMetadata._metadata))
            {
                return;
            }
            context.MarkSeen(WebSummaryOperandDescriptionMetadata._metadata);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SummaryOperand";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebSummaryOperandDescriptionMetadata.EnsureMetadata(context);
            // Runs on every call, even when EnsureMetadata returned early for a context that
            // already reports the table.
            context.RegisterDescriptionConstructor("WebSummaryOperand", () => new WebSummaryOperandDescription());
            context.Register("WebSummaryOperand", WebSummaryOperandDescriptionMetadata._metadata);
        }
        public WebSummaryOperandDescriptionMetadata()
        {
        }
    }
}
