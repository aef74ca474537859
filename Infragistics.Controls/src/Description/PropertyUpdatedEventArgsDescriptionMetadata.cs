/*
 * Fills a static metadata dictionary that maps each PropertyUpdatedEventArgs property name to a
 * type string, and registers it along with a constructor for PropertyUpdatedEventArgsDescription.
 * The dictionary is built once and reused for every context.
 */
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class PropertyUpdatedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
        
            // When the context already reports this dictionary, the method returns before
            // MarkSeen, so MarkSeen runs only for a context that has not reported it.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
        
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["PropertyName"] = "String";
            metadata["OldValueRef"] = "(w:OldValue,wf:OldValue)DataRef";
            metadata["NewValueRef"] = "(w:NewValue,wf:NewValue)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("PropertyUpdatedEventArgs", () => new Infragistics.Controls.Description.PropertyUpdatedEventArgsDescription());
            
            context.Register("PropertyUpdatedEventArgs", _metadata);
        }
    }
}
