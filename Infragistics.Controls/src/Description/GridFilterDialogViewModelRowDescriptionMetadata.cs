/*
 * Registers GridFilterDialogViewModelRow with a TypeDescriptionContext. It supplies a factory for
 * GridFilterDialogViewModelRowDescription and a static dictionary, filled once, that maps the five
 * row properties to descriptor strings.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description {
    public class GridFilterDialogViewModelRowDescriptionMetadata {

        static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Lazily fills the shared dictionary, then marks it seen unless the context already has
        /// it.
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
    
        internal static void FillMetadata (System.Collections.Generic.Dictionary<string, string> metadata) {
			// Array descriptors carry the element type after the colon: string for Operators and
			// int for OperandNumber.
			metadata["Operators"] = "Array:string";
			metadata["CurrentOperator"] = "String";
			metadata["OperandNumber"] = "Array:int";
			// DataRef descriptor whose parenthesised prefix is kept exactly as written;
			// Operand2Ref repeats the same pattern with Operand2.
			metadata["Operand1Ref"] = "(w:Operand1,wf:Operand1)DataRef";
			metadata["Operand2Ref"] = "(w:Operand2,wf:Operand2)DataRef";
		}

        public static void Register (TypeDescriptionContext context)
        {
            EnsureMetadata (context);
				context.RegisterDescriptionConstructor ("GridFilterDialogViewModelRow", () => { return new GridFilterDialogViewModelRowDescription(); });
            context.Register ("GridFilterDialogViewModelRow", _metadata);
        }
    }
}
