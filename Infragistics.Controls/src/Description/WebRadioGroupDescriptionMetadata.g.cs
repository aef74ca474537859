using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    public class WebRadioGroupDescriptionMetadata 
    {
        private static Dictionary<string,string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string,string>();
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string,string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:RadioGroup";
            metadata["__tagNameWC"] = "String:igc-radio-group";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Alignment"] = "ExportedType:string:RadioGroupAlignment";
            metadata["Alignment@stringUnion"] = "WebComponents;React";
            metadata["Alignment@names"] = "Horizontal;Vertical";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRadioGroup", delegate() { return new WebRadioGroupDescription(); });
            context.Register("WebRadioGroup", _metadata);
        }
    }
} // namespace Infragistics.Controls.Description
