/*
 * Fills a static dictionary with the CellRange property types on first use. It registers that
 * dictionary, together with a factory creating CellRangeDescription, in a TypeDescriptionContext
 * under the key CellRange.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    public class CellRangeDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // After MarkSeen nothing further is registered here, because no entry in this
            // dictionary names another exported type.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            // All four bounds are recorded as Number:int, matching the int fields of
            // CellRangeDescription.
            metadata["StartColumn"] = "Number:int";
            metadata["EndColumn"] = "Number:int";
            metadata["StartRow"] = "Number:int";
            metadata["EndRow"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CellRange", () => new CellRangeDescription());
            context.Register("CellRange", _metadata);
        }
    }
}
