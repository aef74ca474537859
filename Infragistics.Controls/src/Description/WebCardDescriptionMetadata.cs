/*
 * Builds and registers the card table under "WebCard", with a factory that creates a new
 * WebCardDescription on each call. The table maps the card to the igc-card tag and lists Elevated
 * as its only property. No dependent types are registered, so the seen check only marks the
 * context.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides information about the WebCardDescription type.
    /// </summary>
    public class WebCardDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:Card";
            metadata["__tagNameWC"] = "String:igc-card";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Elevated"] = "Boolean";
        }

        /// <summary>
        /// Registers type information with the TypeDescriptionContext.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebCard", () =>
            {
                return new WebCardDescription();
            });
            // The static table is shared, so every context receives the same dictionary instance.
            context.Register("WebCard", _metadata);
        }
    }
}
