/*
 * Describes the toolbar export event detail type to a TypeDescriptionContext. FillMetadata starts
 * from the base event-args detail entries and then adds or overwrites its own keys. EnsureMetadata
 * registers the grid, exporter and options types that the Grid, Exporter and Options entries point
 * to. The filled dictionary is cached in a static field, so later calls reuse the same instance.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class WebGridToolbarExportEventArgsDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata( TypeDescriptionContext context)
		{
			if ( _metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if ( context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen( _metadata);

			// Each referenced property type is registered here, after the mark. Because Register
			// calls EnsureMetadata before context.Register, the context knows these types before
			// this one.
			WebGridBaseDirectiveDescriptionMetadata.Register( context);
			WebBaseExporterDescriptionMetadata.Register( context);
			WebExporterOptionsBaseDescriptionMetadata.Register( context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base entries go in first, so the assignments below win for any key that both
			// set.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

                metadata["__qualifiedNameTS"] = @"String:GridToolbarExportEventArgsDetail";
                metadata["__packageNameWC"] = @"String:grids";
                metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
                metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
                metadata["__isPlainObject"] = @"Boolean";
                metadata["__marshalByValue"] = @"Boolean";
                metadata["__skipSuffix"] = @"Boolean";
                metadata["__isTSPlainInterface"] = @"Boolean";
			// Each value names the property's type: ExportedType plus a registered type name for a
			// described object, and Boolean for a plain flag.
			metadata["Grid"] = "ExportedType:WebGridBaseDirective";
			metadata["Exporter"] = "ExportedType:WebBaseExporter";
			metadata["Options"] = "ExportedType:WebExporterOptionsBase";
			metadata["Cancel"] = "Boolean";

		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGridToolbarExportEventArgsDetail", () => { return new WebGridToolbarExportEventArgsDetailDescription(); });
			context.Register("WebGridToolbarExportEventArgsDetail", _metadata);
		}
	}
}
