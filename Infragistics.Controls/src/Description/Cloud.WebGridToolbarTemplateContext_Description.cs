/*
 * Registers metadata for the grid toolbar template context. This is a lazily built static
 * dictionary plus a constructor for its description. The first time a context sees the dictionary,
 * the base grid directive's metadata is registered as well, because the Implicit entry refers to
 * that type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	#region WebGridToolbarTemplateContextDescription Code Gen

	public class WebGridToolbarTemplateContextDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		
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

            // Runs only on the first sight by a context, after MarkSeen.
            WebGridBaseDirectiveDescriptionMetadata.Register(context);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:GridToolbarTemplateContext";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Implicit refers to the exported WebGridBaseDirective type, which is why that type is
			// registered above.
			metadata["Implicit"] = "ExportedType:WebGridBaseDirective";
        }
        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebGridToolbarTemplateContext", () => new WebGridToolbarTemplateContextDescription());
			context.Register("WebGridToolbarTemplateContext", _metadata);
		}
	}

    #endregion // WebGridToolbarTemplateContextDescription Code Gen
}
