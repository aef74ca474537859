/*
 * Registers GridFilterDialogViewModel with a TypeDescriptionContext. It supplies a factory for
 * GridFilterDialogViewModelDescription and a static dictionary, filled on first use, that maps
 * each of its four properties to a descriptor string.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description {
    public class GridFilterDialogViewModelDescriptionMetadata {

        static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Fills the dictionary only once per process, then marks it seen in the context unless the
        /// context already reports having it.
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
			metadata["PropertyType"] = "ExportedType:string:DataSourceSchemaPropertyType";
			// Twelve semicolon-separated names accepted for PropertyType.
			metadata["PropertyType@names"] = "StringValue;IntValue;BooleanValue;LongValue;ShortValue;DoubleValue;DecimalValue;SingleValue;DateTimeValue;DateTimeOffsetValue;ByteValue;ObjectValue";
			metadata["IsTopLevelOr"] = "Boolean";
			metadata["MaxGroupingLevels"] = "Number:int";
			// Names GridFilterDialogViewModelRow as the item type, matching the element type of
			// the Rows array.
			metadata["Rows"] = "Collection:GridFilterDialogViewModelRow:GridFilterDialogViewModelRowCollection:GridFilterDialogViewModelRow";
		}

        public static void Register (TypeDescriptionContext context)
        {
            EnsureMetadata (context);
				context.RegisterDescriptionConstructor ("GridFilterDialogViewModel", () => { return new GridFilterDialogViewModelDescription(); });
            context.Register ("GridFilterDialogViewModel", _metadata);
        }
    }
}
