/*
 * Fills a static dictionary with the sort description's property types on first use and registers
 * it under ChartSortDescription, with a factory for ChartSortDescriptionDescription. FillMetadata
 * is internal and writes into a caller's dictionary. ChartGroupDescriptionDescriptionMetadata uses
 * it to copy these entries into its own.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    public class ChartSortDescriptionDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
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
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            metadata["Field"] = "String";
            metadata["SortDirection"] = "ExportedType:string:ListSortDirection";
            // The @names key lists the names for SortDirection, separated by semicolons.
            metadata["SortDirection@names"] = "Ascending;Descending";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ChartSortDescription", () => new ChartSortDescriptionDescription());
            context.Register("ChartSortDescription", _metadata);
        }
    }
}
