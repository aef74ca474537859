/*
 * Builds the CaptureImageSettings table once, marks it seen per context, and registers it with a
 * CaptureImageSettingsDescription factory under "CaptureImageSettings".
 */
using Infragistics.Controls;
using System;
using System.Collections.Generic;
using System.Windows;
namespace Infragistics.Controls.Description
{
    public class CaptureImageSettingsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
	        if (null == _metadata)
	        {
		        _metadata = new Dictionary<string, string>();
		        FillMetadata(_metadata);
	        }
	        if (context.HasMetadata(_metadata))
	        {
		        return ;
	        }
	        context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Format is an exported string type whose allowed names come from the Format@names
            // entry, the semicolon-separated list Png;Jpeg.
            metadata["Format"] = "ExportedType:string:CaptureImageFormat";
            metadata["Format@names"] = "Png;Jpeg";
            metadata["AddToClipboard"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The lambda creates a new description each time it is invoked, so every use of the
            // factory gets its own instance.
            context.RegisterDescriptionConstructor("CaptureImageSettings", () => new Infragistics.Controls.Description.CaptureImageSettingsDescription());
            context.Register("CaptureImageSettings", _metadata);
        }
    }
}
