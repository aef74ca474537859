/*
 * Registers metadata for WebGridToolbarExporter. FillMetadata copies the entries of
 * WebBaseToolbarDirectiveDescriptionMetadata, overwrites or adds this type's keys, and drops
 * "__skipSuffix". Register calls EnsureMetadata, which fills the static dictionary once and
 * returns early for a context that already has it. Otherwise it marks the dictionary seen and
 * registers the metadata of the event argument types. Register then adds a factory and the
 * dictionary under "WebGridToolbarExporter".
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    public class WebGridToolbarExporterDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// Ensures the member members and naming metadata are prepared for generating serialization for the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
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

			// Both event argument registrations run only after MarkSeen, and only for a context
			// that lacked this dictionary.
			WebExporterEventArgsDescriptionMetadata.Register(context);
			VoidEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebBaseToolbarDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridToolbarExporter";
            metadata["__tagNameWC"] = "String:igc-grid-toolbar-exporter";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // Must follow the base fill, the only source of "__skipSuffix" here. Removing it
            // leaves this type without the flag even if the base sets it.
            if (metadata.ContainsKey("__skipSuffix"))
            {
                metadata.Remove("__skipSuffix");
            }
            metadata["__portalChildrenWC"] = "Boolean";
            metadata["__manageItemInMarkup"] = "Boolean";
            metadata["ExportCSV"] = "Boolean";
            metadata["ExportExcel"] = "Boolean";
            metadata["Filename"] = "String";
            metadata["IsExporting"] = "Boolean";
            // Event references keep the client event names, exportStarted and exportEnded, after
            // the double colon. Their keys match the names that the ExportStartedRef and
            // ExportEndedRef setters pass to MarkDirty.
            metadata["ExportStartedRef"] = "EventRef::exportStarted:customEvent";
            metadata["ExportEndedRef"] = "EventRef::exportEnded:customEvent";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridToolbarExporter", () => { return new WebGridToolbarExporterDescription(); });

            context.Register("WebGridToolbarExporter", _metadata);
        }
    }
}
