/*
 * Registers PageChangedEventArgs with a TypeDescriptionContext. It builds a static map with Page
 * and DataRef entries once, adds a factory for new PageChangedEventArgsDescription objects, and
 * registers the map under the same name.
 */
using System.Collections.Generic;
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
    
    
    
    public partial class PageChangedEventArgsDescriptionMetadata 
    {
        
        private static Dictionary<string, string> _metadata;
        
        
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ( _metadata == null )
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if ( context.HasMetadata(_metadata) )
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Page is tagged as a number with int as its detailed type, matching the int property
            // on the description.
            metadata["Page"] = "Number:int";
            // This entry starts with a parenthesized prefix ahead of the type name; keep that
            // prefix intact when editing.
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef:object";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
                        context.RegisterDescriptionConstructor("PageChangedEventArgs", () => {
                return new PageChangedEventArgsDescription();
            });
			context.Register("PageChangedEventArgs", _metadata);
        }
    }
}
