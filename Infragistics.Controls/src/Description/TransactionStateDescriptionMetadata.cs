/*
 * Builds the metadata dictionary for TransactionState and registers it on a
 * TypeDescriptionContext, together with a factory for TransactionStateDescription. The static
 * dictionary is filled once, on first use, and the same instance is then passed to each later
 * context. EnsureMetadata also marks the dictionary seen on any context that does not yet report
 * having it.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class TransactionStateDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["IdRef"] = "(w:ID,xam:ID,wf:ID)DataRef";
            metadata["TransactionType"] = "ExportedType:string:TransactionType";
            // A key ending in @names holds the semicolon-separated names for the TransactionType
            // property, here three.
            metadata["TransactionType@names"] = "Add;Update;Delete";
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
            metadata["VersionRef"] = "(w:Version,wf:Version)DataRef";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TransactionState", () => new TransactionStateDescription());
            context.Register("TransactionState", _metadata);
        }
    }
}
