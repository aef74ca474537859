/*
 * Registers metadata for WebGridToolbar. FillMetadata starts from the entries of
 * WebDisplayDensityBaseElementDescriptionMetadata, then writes this type's own keys over them.
 * Register calls EnsureMetadata, which fills the static dictionary once and returns early for a
 * context that already has it. Otherwise it marks the dictionary seen and registers the grid
 * directive metadata. Register then adds a factory and the dictionary under "WebGridToolbar".
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    public class WebGridToolbarDescriptionMetadata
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

			// Covers the type referenced by the "Grid" entry, and runs only for a context that
			// lacked this dictionary.
			WebGridBaseDirectiveDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Must run before the writes below, so that any of these keys also set by the base end
            // up with this type's values.
            WebDisplayDensityBaseElementDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridToolbar";
            metadata["__tagNameWC"] = "String:igc-grid-toolbar";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__portalChildrenWC"] = "Boolean";
            metadata["__manageCollectionInMarkup"] = "Boolean";
            metadata["__manageItemInMarkup"] = "Boolean";
            metadata["__mustUseNGParentAnchor"] = "Boolean";
            metadata["ShowProgress"] = "Boolean";
            metadata["Grid"] = "ExportedType:WebGridBaseDirective";
            metadata["Name"] = "String";
            // The keys ShowProgress, Grid, Name and Tools match the names that the toolbar
            // description's setters pass to MarkDirty.
            metadata["Tools"] = "Collection:WebGridToolbarContent:WebGridToolbarContentCollection:WebGridToolbarContent";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridToolbar", () => { return new WebGridToolbarDescription(); });

            context.Register("WebGridToolbar", _metadata);
        }
    }
}
