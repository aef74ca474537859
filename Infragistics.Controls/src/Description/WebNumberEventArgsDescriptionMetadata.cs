/*
 * Builds the WebNumberEventArgs metadata and registers it under "WebNumberEventArgs" with a
 * factory for WebNumberEventArgsDescription. Unlike the pane action metadata, it includes a
 * __marshalByValue entry alongside the Detail property, typed as Number:double.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    ///<exclude/>
    public class WebNumberEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;
		/// <summary>
		/// Static dictionary filled once on first use. Later contexts receive the same instance;
		/// only the HasMetadata check differs per context.
		/// </summary>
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
            metadata["__qualifiedNameTS"] = "String:NumberEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "Number:double";
		}
        
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            
			// The factory is registered before the metadata, matching the other concrete types.
			context.RegisterDescriptionConstructor("WebNumberEventArgs", () => new WebNumberEventArgsDescription());
            context.Register("WebNumberEventArgs", _metadata);
		}
    }
}
