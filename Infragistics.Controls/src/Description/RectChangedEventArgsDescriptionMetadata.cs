/*
 * Builds a two-entry RectChangedEventArgs metadata dictionary with no base entries and registers
 * it together with a RectChangedEventArgsDescription factory.
 */
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class RectChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
        
            // MarkSeen is reached only when the context does not already report this dictionary.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
        
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Both rectangles are typed Rect, and no base FillMetadata is called, so these two
            // keys make up the whole dictionary.
            metadata["OldRect"] = "Rect";
            metadata["NewRect"] = "Rect";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("RectChangedEventArgs", () => new Infragistics.Controls.Description.RectChangedEventArgsDescription());
            
            context.Register("RectChangedEventArgs", _metadata);
        }
    }
}
