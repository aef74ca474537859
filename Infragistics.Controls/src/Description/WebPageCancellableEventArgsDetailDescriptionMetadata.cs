/*
 * Registers WebPageCancellableEventArgsDetail with a TypeDescriptionContext, using a static
 * dictionary that is filled once and reused for every context; unlike the parent event-args
 * metadata, it registers no dependent types.
 */
using __Std = System;

namespace Infragistics.Controls.Description
{
	public class WebPageCancellableEventArgsDetailDescriptionMetadata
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
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			// Base entries go in first so the assignments below override any shared keys. For
			// example, __qualifiedNameTS ends up with this type's value whatever the base set,
			// because the indexer replaces an existing key instead of throwing.
			Infragistics.Controls.Description.WebCancelableEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:PageCancellableEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// These keys match the property names that the description class passes to MarkDirty.
			metadata["Current"] = "Number:double";
			metadata["Next"] = "Number:double";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPageCancellableEventArgsDetail", () => { return new Infragistics.Controls.Description.WebPageCancellableEventArgsDetailDescription(); });
			context.Register("WebPageCancellableEventArgsDetail", _metadata);
		}
	}
}
