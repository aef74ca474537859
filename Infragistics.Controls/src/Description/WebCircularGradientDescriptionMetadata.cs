/*
 * Builds the key-to-kind dictionary that describes a circular gradient once per process and
 * registers it with a TypeDescriptionContext under "WebCircularGradient", together with a factory
 * for WebCircularGradientDescription. Register first runs EnsureMetadata, which fills the shared
 * static dictionary on first use and marks it seen in the context, and then adds the constructor
 * and the dictionary.
 */
using Infragistics.Controls.Description;
using Infragistics.Internal;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class WebCircularGradientDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The static dictionary is shared by every context; it is filled only on the first
            // call, and later calls reuse the same instance.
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
            // Keys starting with "__" describe the type itself; the rest name the description's
            // properties, each mapped to a kind string such as "String" or "Number:double".
            metadata[@"__qualifiedNameTS"] = @"String:CircularGradient";
            metadata[@"__tagNameWC"] = @"String:igc-circular-gradient";
            metadata[@"__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata[@"__importTypesWebComponents"] = @"String:igniteui-webcomponents";
            metadata[@"Offset"] = @"String";
            metadata[@"Color"] = @"String";
            metadata[@"Opacity"] = @"Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(@"WebCircularGradient", () => new WebCircularGradientDescription());
            context.Register(@"WebCircularGradient", _metadata);
        }
    }
}
