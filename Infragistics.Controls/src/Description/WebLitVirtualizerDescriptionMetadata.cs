/*
 * Builds one static metadata dictionary for the WebLitVirtualizer description and registers it
 * with a TypeDescriptionContext, together with a factory for WebLitVirtualizerDescription.
 * Register must go through EnsureMetadata first, because that is where the shared dictionary is
 * created. Later calls reuse the same instance.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    ///<exclude/>
    public class WebLitVirtualizerDescriptionMetadata
    {
        /// <summary>
        /// Stays null until the first EnsureMetadata call. It is then filled once and shared by
        /// every context passed in afterwards.
        /// </summary>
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
            metadata["__qualifiedNameTS"] = "String:LitVirtualizer";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}
        
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            
			context.RegisterDescriptionConstructor("WebLitVirtualizer", () => new WebLitVirtualizerDescription());
            context.Register("WebLitVirtualizer", _metadata);
		}
    }
}
