/*
 * Builds the string metadata table for the sorting-expression event-args description and registers
 * it, together with a constructor for that description, in a TypeDescriptionContext. Register
 * first calls EnsureMetadata. EnsureMetadata fills the static table on first use and, unless the
 * context already reports it, marks it seen and registers the sorting-expression metadata that its
 * Detail entry points to. The shared table is then handed to the context under the name
 * WebSortingExpressionEventArgs.
 */
using Infragistics;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebSortingExpressionEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Built on the first EnsureMetadata call and then shared by every context passed to
        /// Register.
        /// </summary>
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(Infragistics.Description.TypeDescriptionContext context)
        {
            if (WebSortingExpressionEventArgsDescriptionMetadata._metadata == null)
            {
                WebSortingExpressionEventArgsDescriptionMetadata._metadata = new Dictionary<String, String>();
                WebSortingExpressionEventArgsDescriptionMetadata.FillMetadata(WebSortingExpressionEventArgsDescriptionMetadata._metadata);
            }
            // Returning here skips the MarkSeen call and the dependency registration below for a
            // context that already reports this table.
            if (context.HasMetadata(WebSortingExpressionEventArgsDescriptionMetadata._metadata))
            {
                return;
            }
            context.MarkSeen(WebSortingExpressionEventArgsDescriptionMetadata._metadata);
            Infragistics.Controls.Description.WebSortingExpressionDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:SortingExpressionEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "Array:WebSortingExpressionDescription:SortingExpression";
        }
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebSortingExpressionEventArgsDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebSortingExpressionEventArgs", () => new WebSortingExpressionEventArgsDescription());
            context.Register("WebSortingExpressionEventArgs", WebSortingExpressionEventArgsDescriptionMetadata._metadata);
        }
        public WebSortingExpressionEventArgsDescriptionMetadata()
        {
        }
    }
}
