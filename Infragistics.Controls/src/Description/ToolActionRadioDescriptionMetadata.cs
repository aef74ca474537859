/*
 * Registers the "ToolActionRadio" description type with a TypeDescriptionContext. A
 * property-name-to-type-string map is built once and kept in a static field that every context
 * shares. Register hands that map, and a factory for new ToolActionRadioDescription objects, to
 * the context. The map starts from ToolActionDescriptionMetadata's entries and adds Channel,
 * IsChecked and IsManual.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;


    public class ToolActionRadioDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata (_metadata);
            }
            if(!context.HasMetadata(_metadata))
            {
                context.MarkSeen(_metadata);
            }
        }
        internal static void FillMetadata (Dictionary<string, string> metadata)
        {
            ToolActionDescriptionMetadata.FillMetadata(metadata); // base type;
            metadata["Channel"] = "String";
            metadata["IsChecked"] = "Boolean";
            metadata["IsManual"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Must run before context.Register, because on the first call _metadata is still null
            // until EnsureMetadata fills it.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolActionRadio", () => { return new ToolActionRadioDescription(); });
            context.Register("ToolActionRadio", _metadata);
        }

    }

    [DontObfuscate]
    public class ToolActionRadioDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionRadioDescriptionMetadata.Register(context);
        }
    }
}
