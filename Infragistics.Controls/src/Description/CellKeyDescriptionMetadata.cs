/*
 * Builds a static dictionary that maps CellKeyDescription's property names to type strings,
 * creating it on the first call only. It registers that dictionary with a context under the key
 * CellKey, along with a factory for new CellKeyDescription instances. Register goes through
 * EnsureMetadata first because _metadata stays null until then.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    public class CellKeyDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // On a context that already reports this dictionary, the return skips MarkSeen and the
            // PrimaryKeyValue registration. Register still registers the constructor and metadata
            // again afterwards.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
            PrimaryKeyValueDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__marshalByValue"] = "Boolean";
            metadata["PrimaryKey"] = "ExportedType:PrimaryKeyValue";
            metadata["RowItem"] = "Unknown";
            metadata["ColumnUniqueKey"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CellKey", () => new CellKeyDescription());
            context.Register("CellKey", _metadata);
        }
    }
}
