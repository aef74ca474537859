/*
 * Describes the dropdown item event-args type to a TypeDescriptionContext under
 * "WebDropdownItemComponentEventArgs", and pulls in the item type that its Detail property points
 * to. EnsureMetadata fills the static dictionary once and returns if the context already has it.
 * Otherwise it marks the dictionary seen and registers WebDropdownItemDescriptionMetadata.
 * Register then adds a factory and the dictionary.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// A metadata class for igc.ds.WebDropdownItemComponentEventArgsDescription. This is an automatically generated class.
    /// </summary>
    public class WebDropdownItemComponentEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
    
        private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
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
            // The mark is placed before the referenced item type is registered, so it is already
            // in place while that nested registration runs. On a later call for the same context,
            // the early return above skips the nested registration.
            context.MarkSeen(_metadata);
            WebDropdownItemDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            // TypeScript generation info:
            metadata["__qualifiedNameTS"] = "String:DropdownItemComponentEventArgs";
            
            // Web components generation info:
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // Mirrors the static __marshalByValue field that the description class sets to true.
            metadata["__marshalByValue"] = "Boolean";
            
            // Metadata for properties (including inherited ones)
            metadata["Detail"] = "ExportedType:WebDropdownItem";
        }

        /// <summary>
        /// Registers the igc.ds.WebDropdownItemComponentEventArgsDescription type and any types it references.
        /// </summary>
        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebDropdownItemComponentEventArgs", delegate()
            {
                return new Infragistics.Controls.Description.WebDropdownItemComponentEventArgsDescription();
            });
            context.Register("WebDropdownItemComponentEventArgs", _metadata);
        }
    }
}
