/*
 * Builds the WebMaskInput metadata on top of the WebMaskInputBase entries. It then registers both
 * a factory for WebMaskInputDescription and the dictionary under the "WebMaskInput" key. Because
 * FillMetadata chains through WebMaskInputBaseDescriptionMetadata, the final dictionary also
 * carries inherited entries such as Prompt.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    ///<exclude/>
    public class WebMaskInputDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
			    return;
		    }

		    context.MarkSeen(_metadata);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            // WebMaskInputBase first fills from WebInputBase, so entries are layered from base to
            // derived. The later writes here win on shared keys: __qualifiedNameTS ends as
            // "String:MaskInput", not "String:MaskInputBase".
            WebMaskInputBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:MaskInput";
            metadata["__tagNameWC"] = "String:igc-mask-input";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["ValueMode"] = "ExportedType:string:MaskInputValueMode";
            // The @stringUnion and @names entries qualify the ValueMode key; @names holds two
            // semicolon-separated names.
            metadata["ValueMode@stringUnion"] = "WebComponents;React";
            metadata["ValueMode@names"] = "Raw;WithFormatting";
            metadata["Value"] = "String";
            metadata["Mask"] = "String";
		}
        
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            
			context.RegisterDescriptionConstructor("WebMaskInput", () => new WebMaskInputDescription());
            context.Register("WebMaskInput", _metadata);
		}
    }
}
