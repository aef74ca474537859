/*
 * Builds the WebNavDrawerItem metadata, including Boolean entries for Disabled and Active. It
 * registers the dictionary under "WebNavDrawerItem" with a factory for
 * WebNavDrawerItemDescription. EnsureMetadata fills the shared static dictionary on first use
 * only, then marks it seen in the given context unless HasMetadata reports it already.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    ///<exclude/>
    public class WebNavDrawerItemDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:NavDrawerItem";
            metadata["__tagNameWC"] = "String:igc-nav-drawer-item";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Disabled"] = "Boolean";
            metadata["Active"] = "Boolean";
		}
        
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            
			// The constructor is registered before the metadata, in the same order used by the
			// other concrete description types here.
			context.RegisterDescriptionConstructor("WebNavDrawerItem", () => new WebNavDrawerItemDescription());
            context.Register("WebNavDrawerItem", _metadata);
		}
    }
}
