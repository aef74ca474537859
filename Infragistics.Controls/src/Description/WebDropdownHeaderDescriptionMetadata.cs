/*
 * Builds one shared string dictionary that describes the dropdown header type, and registers it
 * with a TypeDescriptionContext under the key "WebDropdownHeader", together with a factory for
 * WebDropdownHeaderDescription. Register first runs EnsureMetadata, which fills the dictionary
 * once and marks it seen in the given context. It then hands the constructor and the dictionary to
 * the context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// A metadata class for igc.ds.WebDropdownHeaderDescription. This is an automatically generated class.
    /// </summary>
    public class WebDropdownHeaderDescriptionMetadata
    {
        /// <summary>
        /// Filled on first use and then reused. Because it is static, every context receives this
        /// same instance.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
    
        private static void EnsureMetadata(Infragistics.Shared.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
        
            // Returns early when the context already reports this dictionary. Register still
            // registers the constructor and the metadata again after this returns.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            // TypeScript generation info:
            metadata["__qualifiedNameTS"] = "String:DropdownHeader";
            
            // Web components generation info:
            metadata["__tagNameWC"] = "String:igc-dropdown-header";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }

        /// <summary>
        /// Registers the igc.ds.WebDropdownHeaderDescription type and any types it references.
        /// </summary>
        public static void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The delegate creates a new description each time the context invokes it.
            context.RegisterDescriptionConstructor("WebDropdownHeader", delegate()
            {
                return new Infragistics.Controls.Description.WebDropdownHeaderDescription();
            });
            context.Register("WebDropdownHeader", _metadata);
        }
    }
}
