/*
 * Registers RateOfChangeAndMomentumIndicator with a description factory and metadata built from
 * the strategy-based indicator entries plus one integer Period entry. The dictionary is filled on
 * the first EnsureMetadata call and reused after that.
 */
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class RateOfChangeAndMomentumIndicatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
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
            Infragistics.Controls.Description.StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
            
            // Uses Number:int, unlike the Number:double used for the radius and gauge values in
            // the other metadata classes.
            metadata["Period"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Fills the static dictionary before Register hands it to the context.
            EnsureMetadata(context);
            
            context.RegisterDescriptionConstructor("RateOfChangeAndMomentumIndicator", () => new Infragistics.Controls.Description.RateOfChangeAndMomentumIndicatorDescription());
            
            context.Register("RateOfChangeAndMomentumIndicator", _metadata);
        }
    }
}
