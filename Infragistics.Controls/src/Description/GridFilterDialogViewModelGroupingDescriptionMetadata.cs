/*
 * Registers GridFilterDialogViewModelGrouping with a TypeDescriptionContext. It pairs a factory
 * for GridFilterDialogViewModelGroupingDescription with a static dictionary, filled once, that
 * holds two int entries and one Boolean entry.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description {
    public class GridFilterDialogViewModelGroupingDescriptionMetadata {

        static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// The dictionary is created and filled only while the field is null; each call then either
        /// returns because the context has it or marks it seen.
        /// </summary>
        static void EnsureMetadata (TypeDescriptionContext context) {
            if (null == _metadata) {
                _metadata = new System.Collections.Generic.Dictionary<string, string> ();
                FillMetadata (_metadata);
            }
            if (context.HasMetadata (_metadata))
                return;

            context.MarkSeen (_metadata);
            
        }
    
        /// <summary>
        /// No base entries are merged; the three keys match the property names passed to MarkDirty.
        /// </summary>
        internal static void FillMetadata (System.Collections.Generic.Dictionary<string, string> metadata) {
			metadata["StartIndex"] = "Number:int";
			metadata["EndIndex"] = "Number:int";
			metadata["IsOrGrouping"] = "Boolean";
		}

        public static void Register (TypeDescriptionContext context)
        {
            EnsureMetadata (context);
				context.RegisterDescriptionConstructor ("GridFilterDialogViewModelGrouping", () => { return new GridFilterDialogViewModelGroupingDescription(); });
            context.Register ("GridFilterDialogViewModelGrouping", _metadata);
        }
    }
}
