using System.Collections.Generic;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using Infragistics.Controls.Charts;
    
    
    public class EaseOfMovementIndicatorDescriptionMetadata
    {
        
        // Private variables
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Check for existence of private variable
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Check if metadata is in context
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Set metadata in context
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// Fills the metadata dictionary with descriptions of all variables needed to describe the &lt;EaseOfMovementIndicator&gt; element.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
        }
        
        /// <summary>
        /// Registers the &lt;EaseOfMovementIndicator&gt; element with the description context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("EaseOfMovementIndicator", delegate ()
            {
                return new EaseOfMovementIndicatorDescription();
            });
            context.Register("EaseOfMovementIndicator", _metadata);
        }
    }
}
