/*
 * Registers WebPaginatorResourceStrings with a TypeDescriptionContext, describing all six
 * properties as String. The dictionary is built once and shared across contexts, and the type has
 * no dependent types to register.
 */
using __Std = System;

namespace Infragistics.Controls.Description
{
	public class WebPaginatorResourceStringsDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			// Each context is marked only once, but Register still re-registers the constructor
			// and dictionary on every call.
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PaginatorResourceStrings";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			// Flags the type as a plain object; WebOverlaySettings uses the same flag, whereas the
			// event-args types use __marshalByValue.
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Igx_paginator_label"] = "String";
			metadata["Igx_paginator_pager_text"] = "String";
			metadata["Igx_paginator_first_page_button_text"] = "String";
			metadata["Igx_paginator_previous_page_button_text"] = "String";
			metadata["Igx_paginator_last_page_button_text"] = "String";
			metadata["Igx_paginator_next_page_button_text"] = "String";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// EnsureMetadata makes sure _metadata is non-null before the context receives it.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaginatorResourceStrings", () => { return new Infragistics.Controls.Description.WebPaginatorResourceStringsDescription(); });
			context.Register("WebPaginatorResourceStrings", _metadata);
		}
	}
}
