/*
 * Builds and registers metadata for "WebGridRowDragGhostContext". EnsureMetadata fills the static
 * table once and then consults the context. Only on the path past MarkSeen does it also register
 * the metadata for the type that the Grid entry's "ExportedType:WebGridBaseDirective" tag names.
 * Register then adds the constructor and the table.
 */
using Infragistics.Controls.Description;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebGridRowDragGhostContextDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;
        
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
                // Reached only when HasMetadata did not report the table. It comes after MarkSeen,
                // so this type is already marked when its dependency's registration starts.
                WebGridBaseDirectiveDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridRowDragGhostContext";
                metadata["__packageNameWC"] = "String:grids";
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
                metadata["__marshalByValue"] = "Boolean";
                metadata["__skipSuffix"] = "Boolean";
                // Object-typed properties get the "Unknown" tag; Data uses the same tag.
                metadata["Implicit"] = "Unknown";
            metadata["Data"] = "Unknown";
            // The ExportedType tag names the description whose metadata EnsureMetadata registers.
            metadata["Grid"] = "ExportedType:WebGridBaseDirective";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridRowDragGhostContext", () => new WebGridRowDragGhostContextDescription());
            context.Register("WebGridRowDragGhostContext", _metadata);
        }
    }
}
