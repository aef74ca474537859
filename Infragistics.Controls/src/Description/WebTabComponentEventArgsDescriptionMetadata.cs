/*
 * Registers the tab component event args with a TypeDescriptionContext. A static table, built once
 * on first use, maps members to type strings, and Register adds it together with a factory for
 * WebTabComponentEventArgsDescription. Because Detail is typed as the exported WebTab,
 * EnsureMetadata also registers the tab metadata, but only on a context that does not yet report
 * this table.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description {
	public class WebTabComponentEventArgsDescriptionMetadata {
		/// <summary>
		/// Registers the supplied context with the metadata for the description of type WebTabComponentEventArgsDescription.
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
			Infragistics.Controls.Description.WebTabDescriptionMetadata.Register(context); 
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata[ "__qualifiedNameTS"] = "String:TabComponentEventArgs";
			metadata[ "__skipModuleRegisterWebComponents"] = "Boolean";
			metadata[ "__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata[ "__marshalByValue"] = "Boolean";
			// Points at WebTab, which is why EnsureMetadata registers WebTabDescriptionMetadata.
			metadata[ "Detail"] = "ExportedType:WebTab";
		} 
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTabComponentEventArgs", () =>
			{
				return new WebTabComponentEventArgsDescription();
			});
			context.Register("WebTabComponentEventArgs", _metadata);
		}
	}
}
