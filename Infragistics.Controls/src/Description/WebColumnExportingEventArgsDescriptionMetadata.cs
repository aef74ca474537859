/*
 * Registers the WebColumnExportingEventArgs type with a TypeDescriptionContext: a
 * key-to-type-string map, built once per process and kept in a static field, plus a constructor
 * that returns a new WebColumnExportingEventArgsDescription. Register calls EnsureMetadata first.
 * On a context's first visit, EnsureMetadata also registers the Detail type, so the ExportedType
 * entry that names it is known in that context.
 */
using System;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	public class WebColumnExportingEventArgsDescriptionMetadata
	{
		static private System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The map is built lazily on the first call from any context. Every context is then
			// handed this same dictionary instance.
			if ( _metadata == null ) {
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) {
				return;
			}
			// MarkSeen comes before the Detail registration, so the mark is already set if that
			// chain leads back to this type.
			context.MarkSeen(_metadata);
			WebColumnExportingEventArgsDetailDescriptionMetadata.Register(context);
			
			
			
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ColumnExportingEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebColumnExportingEventArgsDetail";
			
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebColumnExportingEventArgs", () => { return (object) new WebColumnExportingEventArgsDescription(); });
			// Both context calls run on every Register, even when EnsureMetadata returned early.
			// Only the Detail registration is skipped on a repeat visit.
			context.Register("WebColumnExportingEventArgs", _metadata);
		}
	}
}
