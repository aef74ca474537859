/*
 * Builds the WebNavDrawer metadata directly, with no base fill, and registers it under
 * "WebNavDrawer" with a factory for WebNavDrawerDescription. The dictionary is created once in
 * EnsureMetadata and reused. Each context is asked via HasMetadata first and gets MarkSeen only
 * when it has not reported the dictionary.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    ///<exclude/>
    public class WebNavDrawerDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:NavDrawer";
            metadata["__tagNameWC"] = "String:igc-nav-drawer";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Position"] = "ExportedType:string:NavDrawerPosition";
            metadata["Position@stringUnion"] = "WebComponents;React";
            // Five semicolon-separated names for Position. The description itself accepts any
            // string, so these names are not checked when the property is set.
            metadata["Position@names"] = "Bottom;Top;Start;End;Relative";
            metadata["Open"] = "Boolean";
		}
        
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            
			context.RegisterDescriptionConstructor("WebNavDrawer", () => new WebNavDrawerDescription());
            context.Register("WebNavDrawer", _metadata);
		}
    }
}
