/*
 * Registers the ToolPanelContentRefreshedEventArgs name with a TypeDescriptionContext, giving it a
 * factory for its description object and a metadata dictionary. Register calls EnsureMetadata
 * first, so the static dictionary exists before it is passed on.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class ToolPanelContentRefreshedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// Adds no entries, so the name is registered with an empty dictionary.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ToolPanelContentRefreshedEventArgs", () => new ToolPanelContentRefreshedEventArgsDescription());
            context.Register("ToolPanelContentRefreshedEventArgs", _metadata);
        }
    }
}
