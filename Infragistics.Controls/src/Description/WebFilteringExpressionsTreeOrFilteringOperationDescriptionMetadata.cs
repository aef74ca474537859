/*
 * Registers the tree-or-operation union type with a metadata table that holds only its qualified
 * name, built once into a static field. EnsureMetadata marks the table seen on a new context and
 * registers nothing further. Register then adds a factory that returns a fresh description each
 * time, along with the shared table, on every call.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description {
    public class WebFilteringExpressionsTreeOrFilteringOperationDescriptionMetadata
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
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:FilteringExpressionsTreeOrFilteringOperation";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebFilteringExpressionsTreeOrFilteringOperation", () => new WebFilteringExpressionsTreeOrFilteringOperationDescription());
            context.Register("WebFilteringExpressionsTreeOrFilteringOperation", _metadata);
        }
    }
}
