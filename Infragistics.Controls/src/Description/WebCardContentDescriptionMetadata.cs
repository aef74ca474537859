/*
 * Builds and registers the table for the card content area under "WebCardContent" and maps it to
 * the igc-card-content tag. The table has only type-level entries because the description has no
 * properties. The static table is built on first use and shared by every context, and the factory
 * creates a new WebCardContentDescription on each call.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides information about the WebCardContentDescription type.
    /// </summary>
    public class WebCardContentDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:CardContent";
            metadata["__tagNameWC"] = "String:igc-card-content";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }

        /// <summary>
        /// Registers type information with the TypeDescriptionContext.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebCardContent", () =>
            {
                return new WebCardContentDescription();
            });
            // Runs after the factory is registered, on every Register call, even for a context
            // already marked.
            context.Register("WebCardContent", _metadata);
        }
    }
}
