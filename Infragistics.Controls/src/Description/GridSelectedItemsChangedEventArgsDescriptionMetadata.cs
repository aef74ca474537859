/*
 * Registers GridSelectedItemsChangedEventArgs with a TypeDescriptionContext. It supplies a factory
 * for GridSelectedItemsChangedEventArgsDescription and a static dictionary, filled on first use,
 * in which all three item arrays share one collection descriptor.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description {
    public class GridSelectedItemsChangedEventArgsDescriptionMetadata {

        static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// The dictionary is allocated and filled once, then marked seen in each context that does
        /// not already report having it.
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
			// All three properties use the same descriptor string, which names
			// GridSelectedItemsCollection with object items.
			metadata["CurrentItems"] = "Collection:object:GridSelectedItemsCollection:Object";
			metadata["AddedItems"] = "Collection:object:GridSelectedItemsCollection:Object";
			metadata["RemovedItems"] = "Collection:object:GridSelectedItemsCollection:Object";
		}

        public static void Register (TypeDescriptionContext context)
        {
            EnsureMetadata (context);
				context.RegisterDescriptionConstructor ("GridSelectedItemsChangedEventArgs", () => { return new GridSelectedItemsChangedEventArgsDescription(); });
            context.Register ("GridSelectedItemsChangedEventArgs", _metadata);
        }
    }
}
