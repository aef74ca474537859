/*
 * Registers OnExpandedEventArgs with a TypeDescriptionContext. Register ensures the static empty
 * map exists, adds a factory that builds a new OnExpandedEventArgsDescription each time it is
 * invoked, and then registers the map under the same type name.
 */
using System.Collections.Generic;
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
    
    
    
    public partial class OnExpandedEventArgsDescriptionMetadata 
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
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // On the very first call this creates _metadata, which the last line of this method
            // depends on being non-null.
            EnsureMetadata(context);
                        context.RegisterDescriptionConstructor("OnExpandedEventArgs", () => {
                return new OnExpandedEventArgsDescription();
            });
			context.Register("OnExpandedEventArgs", _metadata);
        }
    }
}
