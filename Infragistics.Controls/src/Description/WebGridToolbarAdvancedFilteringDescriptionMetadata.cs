/*
 * Registers metadata for WebGridToolbarAdvancedFiltering. FillMetadata copies the base action
 * entries from WebGridToolbarBaseActionDescriptionMetadata, then overrides them or adds this
 * type's own. Register calls EnsureMetadata, which fills the static dictionary once and skips the
 * rest for a context that already has it. Otherwise it marks the dictionary seen and registers the
 * overlay settings metadata. Register then adds a factory and the dictionary under
 * "WebGridToolbarAdvancedFiltering".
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
    public class WebGridToolbarAdvancedFilteringDescriptionMetadata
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

			// Brings in the type referenced by the "OverlaySettings" entry; it runs only after
			// MarkSeen.
			WebOverlaySettingsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Called first so the lines below win. "__qualifiedNameTS", "__tagNameWC" and "Name"
            // from the base are overwritten, while "__manageCollectionInMarkup" and the base's
            // "__tagNameWCSubstitutable" list stay.
            WebGridToolbarBaseActionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:GridToolbarAdvancedFiltering";
            metadata["__tagNameWC"] = "String:igc-grid-toolbar-advanced-filtering";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__portalChildrenWC"] = "Boolean";
            metadata["__manageItemInMarkup"] = "Boolean";
            metadata["OverlaySettings"] = "ExportedType:WebOverlaySettings";
            metadata["Name"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebGridToolbarAdvancedFiltering", () => { return new WebGridToolbarAdvancedFilteringDescription(); });

            context.Register("WebGridToolbarAdvancedFiltering", _metadata);
        }
    }
}
