/*
 * Provides the base metadata for toolbar content sections. FillMetadata is internal and is called
 * by WebGridToolbarActionsDescriptionMetadata before it writes its own entries. Register only adds
 * the dictionary under "WebGridToolbarContent" and adds no factory; the description class is
 * abstract.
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
    public class WebGridToolbarContentDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
            // Lists the tag names of content types, igc-grid-toolbar-actions among them. The list
            // stays in derived dictionaries, because the actions metadata does not overwrite this
            // key.
            metadata["__tagNameWCSubstitutable"] = "String:igc-grid-toolbar-actions,igc-grid-toolbar-title";
		}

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

            // Returning early skips only MarkSeen; Register still registers the dictionary.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Overwritten by WebGridToolbarActionsDescriptionMetadata when it copies these
            // entries.
            metadata["__qualifiedNameTS"] = "String:GridToolbarContent";
            metadata["__tagNameWC"] = "String:igc-grid-toolbar-content";
            metadata["__manageCollectionInMarkup"] = "Boolean";
            metadata["Name"] = "String";
			RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register("WebGridToolbarContent", _metadata);
        }
    }
}
