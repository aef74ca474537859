/*
 * Builds the metadata table for the string filtering operand and registers it in a context with a
 * constructor for WebStringFilteringOperandDescription. FillMetadata copies in the base
 * filtering-operand entries first and then writes its own, so for any key both write, the value
 * set here is the one kept. EnsureMetadata fills the static table once and marks it seen for a
 * context that does not already report it.
 */
using Infragistics;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebStringFilteringOperandDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(Infragistics.Description.TypeDescriptionContext context)
        {
            if (WebStringFilteringOperandDescriptionMetadata._metadata == null)
            {
                WebStringFilteringOperandDescriptionMetadata._metadata = new Dictionary<String, String>();
                WebStringFilteringOperandDescriptionMetadata.FillMetadata(WebStringFilteringOperandDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebStringFilteringOperandDescriptionMetadata._metadata))
            {
                return;
            }
            context.MarkSeen(WebStringFilteringOperandDescriptionMetadata._metadata);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Kept first: if moved below, base values would replace these for any key both write.
            Infragistics.Controls.Description.WebFilteringOperandDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:StringFilteringOperand";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
        }
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            // Fills the table before it is passed to context.Register, which would otherwise
            // receive null on the first call.
            Infragistics.Controls.Description.WebStringFilteringOperandDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebStringFilteringOperand", () => new WebStringFilteringOperandDescription());
            context.Register("WebStringFilteringOperand", WebStringFilteringOperandDescriptionMetadata._metadata);
        }
        public WebStringFilteringOperandDescriptionMetadata()
        {
        }
    }
}
