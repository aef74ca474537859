/*
 * Describes the grid summary template context to a TypeDescriptionContext. A static table of
 * member type strings is built on first use and registered with a factory for
 * WebSummaryTemplateContextDescription. EnsureMetadata also registers the summary result metadata,
 * because the Implicit entry refers to WebSummaryResultDescription. It does this only for a
 * context that does not yet report this table.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description {
	public class WebSummaryTemplateContextDescriptionMetadata {
		/// <summary>
		/// Registers the supplied context with the metadata for the description of type WebSummaryTemplateContextDescription.
		/// </summary>
		/// <param name="context">Contains contextual information related to registration of descriptions and types.</param>
		static Dictionary<string, string> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) {
				return;
			}
			context.MarkSeen(_metadata);
			// Runs only on the path past the HasMetadata check and after MarkSeen, so a context
			// that already reports this table skips it.
			Infragistics.Controls.Description.WebSummaryResultDescriptionMetadata.Register(context); 
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata[ "__qualifiedNameTS"] = "String:SummaryTemplateContext";
			metadata[ "__packageNameWC"] = "String:grids";
			metadata[ "__skipModuleRegisterWebComponents"] = "Boolean";
			metadata[ "__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata[ "__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata[ "__marshalByValue"] = "Boolean";
			metadata[ "__skipSuffix"] = "Boolean";
			// Names WebSummaryResultDescription, which is why EnsureMetadata registers that type's
			// metadata.
			metadata[ "Implicit"] = "Array:WebSummaryResultDescription:SummaryResult";
		} 
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSummaryTemplateContext", () =>
			{
				return new WebSummaryTemplateContextDescription();
			});
			context.Register("WebSummaryTemplateContext", _metadata);
		}
	}
}
