/*
 * Registers "WebClipboardOptions" in a TypeDescriptionContext with a constructor for
 * WebClipboardOptionsDescription and a shared dictionary of type-level markers and four property
 * kinds. EnsureMetadata builds the dictionary on first use, returns early for a context that
 * already has it and otherwise marks it seen; Register then adds the constructor and the
 * dictionary.
 */
using Infragistics.Controls.Description;
using Infragistics.Internal;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class WebClipboardOptionsDescriptionMetadata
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
            metadata[@"__qualifiedNameTS"] = @"String:ClipboardOptions";
            metadata[@"__packageNameWC"] = @"String:grids";
            metadata[@"__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata[@"__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata[@"__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            // Unlike the circular gradient metadata, this type sets "__isPlainObject" and
            // "__skipSuffix", gives no "__tagNameWC", and its package and import keys point at the
            // grids package.
            metadata[@"__isPlainObject"] = @"Boolean";
            metadata[@"__skipSuffix"] = @"Boolean";
            metadata[@"Enabled"] = @"Boolean";
            metadata[@"CopyHeaders"] = @"Boolean";
            metadata[@"CopyFormatters"] = @"Boolean";
            metadata[@"Separator"] = @"String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor(@"WebClipboardOptions", () => new WebClipboardOptionsDescription());
            context.Register(@"WebClipboardOptions", _metadata);
        }
    }
}
