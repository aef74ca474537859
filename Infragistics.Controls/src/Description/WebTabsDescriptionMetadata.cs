/*
 * Registers the tabs container with a TypeDescriptionContext. A static table, filled once on first
 * use, types each member, and Register passes it to the context with a factory for
 * WebTabsDescription. EnsureMetadata also registers the tab component event args metadata, which
 * can in turn register the single tab metadata, but only for a context that does not yet report
 * this table.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description {
	public class WebTabsDescriptionMetadata {
		/// <summary>
		/// Registers the supplied context with the metadata for the description of type WebTabsDescription.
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
			Infragistics.Controls.Description.WebTabComponentEventArgsDescriptionMetadata.Register(context); 
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata[ "__qualifiedNameTS"] = "String:Tabs";
			metadata[ "__tagNameWC"] = "String:igc-tabs";
			metadata[ "__skipModuleRegisterWebComponents"] = "Boolean";
			metadata[ "__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata[ "Alignment"] = "ExportedType:string:TabsAlignment";
			// Alignment and Activation are stored as strings. The @names entries list their names:
			// four for Alignment and two for Activation.
			metadata[ "Alignment@stringUnion"] = "WebComponents;React";
			metadata[ "Alignment@names"] = "Start;End;Center;Justify";
			metadata[ "Activation"] = "ExportedType:string:TabsActivation";
			metadata[ "Activation@stringUnion"] = "WebComponents;React";
			metadata[ "Activation@names"] = "Manual;Auto";
			metadata[ "ChangeRef"] = "EventRef::change";
		} 
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTabs", () =>
			{
				return new WebTabsDescription();
			});
			context.Register("WebTabs", _metadata);
		}
	}
}
