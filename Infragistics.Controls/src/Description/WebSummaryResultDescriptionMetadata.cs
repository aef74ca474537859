/*
 * Builds the summary-result metadata table and registers it, with a constructor for
 * WebSummaryResultDescription, under WebSummaryResult. FillMetadata writes the package and import
 * entries, the flag entries, and one entry per description property: Key and Label as String,
 * Result as Unknown with a prefix, and DefaultFormatting as Boolean. EnsureMetadata builds the
 * static table once and marks it seen for a context that does not already report it.
 */
using Infragistics;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebSummaryResultDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(Infragistics.Description.TypeDescriptionContext context)
        {
            // Shared across all contexts; each later call to EnsureMetadata or Register reuses
            // this same dictionary instance.
            if (WebSummaryResultDescriptionMetadata._metadata == null)
            {
                WebSummaryResultDescriptionMetadata._metadata = new Dictionary<String, String>();
                WebSummaryResultDescriptionMetadata.FillMetadata(WebSummaryResultDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebSummaryResultDescriptionMetadata._metadata))
            {
                return;
            }
            context.MarkSeen(WebSummaryResultDescriptionMetadata._metadata);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SummaryResult";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["__isTSPlainInterface"] = "Boolean";
            metadata["Key"] = "String";
            metadata["Label"] = "String";
            // The (wc:SummaryResult) prefix is the only one of its kind in this table; the other
            // property entries are plain types.
            metadata["Result"] = "(wc:SummaryResult)Unknown";
            metadata["DefaultFormatting"] = "Boolean";
        }
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebSummaryResultDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSummaryResult", () => new WebSummaryResultDescription());
            context.Register("WebSummaryResult", WebSummaryResultDescriptionMetadata._metadata);
        }
        public WebSummaryResultDescriptionMetadata()
        {
        }
    }
}
