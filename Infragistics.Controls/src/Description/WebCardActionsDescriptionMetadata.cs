/*
 * Builds and registers the card actions table under "WebCardActions" and maps it to the
 * igc-card-actions tag. Orientation is described as an exported string type with a union list and
 * a names list, in the same pattern the calendar uses for its orientations. No dependent types are
 * registered.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides information about the WebCardActionsDescription type.
    /// </summary>
    public class WebCardActionsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CardActions";
            metadata["__tagNameWC"] = "String:igc-card-actions";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // The plain key gives the type, "Orientation@names" lists Horizontal and Vertical, and
            // "Orientation@stringUnion" lists WebComponents and React.
            metadata["Orientation"] = "ExportedType:string:CardActionsOrientation";
            metadata["Orientation@stringUnion"] = "WebComponents;React";
            metadata["Orientation@names"] = "Horizontal;Vertical";
        }

        /// <summary>
        /// Registers type information with the TypeDescriptionContext.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebCardActions", () =>
            {
                return new WebCardActionsDescription();
            });
            context.Register("WebCardActions", _metadata);
        }
    }
}
