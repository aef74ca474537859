using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    public class WebRadioDescriptionMetadata 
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
            WebComponentBoolValueChangedEventArgsDescriptionMetadata.Register(context);
            VoidEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string,string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Radio";
            metadata["__tagNameWC"] = "String:igc-radio";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Value"] = "String";
            metadata["Checked"] = "Boolean";
            metadata["LabelPosition"] = "ExportedType:string:RadioLabelPosition";
            metadata["LabelPosition@stringUnion"] = "WebComponents;React";
            metadata["LabelPosition@names"] = "Before;After";
            metadata["Disabled"] = "Boolean";
            metadata["Required"] = "Boolean";
            metadata["Name"] = "String";
            metadata["Invalid"] = "Boolean";
            metadata["ChangeRef"] = "EventRef::change";
            metadata["FocusRef"] = "EventRef::focus";
            metadata["BlurRef"] = "EventRef::blur";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRadio", delegate() { return new WebRadioDescription(); });
            context.Register("WebRadio", _metadata);
        }
    }
} // namespace Infragistics.Controls.Description
