/*
 * Registers "WebCircularProgress" with a TypeDescriptionContext, pairing a factory for
 * WebCircularProgressDescription with a static dictionary that is built once from the
 * progress-base entries plus this type's own type-level keys. It adds no property keys of its own,
 * so its property entries are whatever WebProgressBaseDescriptionMetadata.FillMetadata supplies.
 */
using Infragistics.Controls.Description;
using Infragistics.Internal;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class WebCircularProgressDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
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
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries go in first, so any same-named key written after this call, such as
            // "__qualifiedNameTS", replaces the base value with this type's value.
            WebProgressBaseDescriptionMetadata.FillMetadata(metadata);
            metadata[@"__qualifiedNameTS"] = @"String:CircularProgress";
            metadata[@"__tagNameWC"] = @"String:igc-circular-progress";
            metadata[@"__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata[@"__importTypesWebComponents"] = @"String:igniteui-webcomponents";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(@"WebCircularProgress", () => new WebCircularProgressDescription());
            context.Register(@"WebCircularProgress", _metadata);
        }
    }
}
