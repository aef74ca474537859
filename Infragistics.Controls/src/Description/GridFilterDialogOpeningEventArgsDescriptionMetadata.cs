/*
 * Registers GridFilterDialogOpeningEventArgs with a context. When the context does not yet have
 * this dictionary, it also registers the DataGridColumn metadata that the Column property refers
 * to.
 */
using Infragistics;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description {
    public class GridFilterDialogOpeningEventArgsDescriptionMetadata {

        static System.Collections.Generic.Dictionary<string, string> _metadata;
        static void EnsureMetadata (TypeDescriptionContext context) {
            if (null == _metadata) {
                _metadata = new System.Collections.Generic.Dictionary<string, string> ();
                FillMetadata (_metadata);
            }
            if (context.HasMetadata (_metadata))
                return;

            context.MarkSeen (_metadata);
            // Reached only when the context lacked this dictionary, so the column metadata is
            // registered before this type's Register call finishes.
            DataGridColumnDescriptionMetadata.Register (context);
            
        }
    
        internal static void FillMetadata (System.Collections.Generic.Dictionary<string, string> metadata) {
			// Descriptor naming DataGridColumn, which matches the DataGridColumnDescription type
			// of the property.
			metadata["Column"] = "ExportedType:DataGridColumn";
		}

        public static void Register (TypeDescriptionContext context)
        {
            EnsureMetadata (context);
				context.RegisterDescriptionConstructor ("GridFilterDialogOpeningEventArgs", () => { return new GridFilterDialogOpeningEventArgsDescription(); });
            context.Register ("GridFilterDialogOpeningEventArgs", _metadata);
        }
    }
}
