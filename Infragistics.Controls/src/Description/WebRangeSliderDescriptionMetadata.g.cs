using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    public class WebRangeSliderDescriptionMetadata 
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
            WebRangeSliderValueEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string,string> metadata)
        {
            WebSliderBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:RangeSlider";
            metadata["__tagNameWC"] = "String:igc-range-slider";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Lower"] = "Number:double";
            metadata["Upper"] = "Number:double";
            metadata["ThumbLabelLower"] = "String";
            metadata["ThumbLabelUpper"] = "String";
            metadata["AriaLabelLower"] = "String";
            metadata["AriaLabelUpper"] = "String";
            metadata["InputRef"] = "EventRef::input";
            metadata["ChangeRef"] = "EventRef::change";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRangeSlider", delegate() { return new WebRangeSliderDescription(); });
            context.Register("WebRangeSlider", _metadata);
        }
    }
} // namespace Infragistics.Controls.Description
