/*
 * Registers the connection detail type. A static table of member type strings is built once and
 * shared, and Register adds it with a factory for
 * WebTabHeaderConnectionEventArgsDetailDescription. Because Pane and Element are exported types,
 * EnsureMetadata also registers the content pane and tab header element metadata, but only for a
 * context that does not yet report this table.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description {
	public class WebTabHeaderConnectionEventArgsDetailDescriptionMetadata {
		/// <summary>
		/// Registers the supplied context with the metadata for the description of type WebTabHeaderConnectionEventArgsDetailDescription.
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
			// Both dependency registrations follow MarkSeen, and each has its own static table and
			// its own HasMetadata check.
			Infragistics.Controls.Description.WebContentPaneDescriptionMetadata.Register(context); 
			Infragistics.Controls.Description.WebTabHeaderElementDescriptionMetadata.Register(context); 
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata[ "__qualifiedNameTS"] = "String:TabHeaderConnectionEventArgsDetail";
			metadata[ "__skipModuleRegisterWebComponents"] = "Boolean";
			metadata[ "__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata[ "__marshalByValue"] = "Boolean";
			metadata[ "__skipSuffix"] = "Boolean";
			metadata[ "Pane"] = "ExportedType:WebContentPane";
			metadata[ "Element"] = "ExportedType:WebTabHeaderElement";
		} 
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTabHeaderConnectionEventArgsDetail", () =>
			{
				return new WebTabHeaderConnectionEventArgsDetailDescription();
			});
			context.Register("WebTabHeaderConnectionEventArgsDetail", _metadata);
		}
	}
}
