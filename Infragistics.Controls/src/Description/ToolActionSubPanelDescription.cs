/*
 * Registers a sub-panel tool action description under "ToolActionSubPanel". The type adds no
 * properties of its own, only its Type name. Its metadata is the entries copied from
 * ToolActionDescriptionMetadata into a static dictionary built on first use, which Register passes
 * to the context with a factory. The module class forwards to that Register.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;


    [DontHide]
    [DontObfuscate]
    public class ToolActionSubPanelDescription : ToolActionDescription
    {
        public override string Type { get { return "ToolActionSubPanel"; } }

    }

    public class ToolActionSubPanelDescriptionMetadata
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
            // With no properties of its own, this map holds only the base entries.
            ToolActionDescriptionMetadata.FillMetadata(metadata); // base type;
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory lambda creates a fresh instance each time it is invoked.
            context.RegisterDescriptionConstructor("ToolActionSubPanel", () => { return new ToolActionSubPanelDescription(); });
            context.Register("ToolActionSubPanel", _metadata);
        }

    }

    [DontObfuscate]
    public class ToolActionSubPanelDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ToolActionSubPanelDescriptionMetadata.Register(context);
        }
    }
}
