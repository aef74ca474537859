/*
 * Builds, once per process, a dictionary that maps FullStochasticOscillatorIndicator property
 * names to descriptor strings. It then registers that dictionary with a TypeDescriptionContext,
 * together with a factory for the matching description class.
 */
using Infragistics;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description {
    public class FullStochasticOscillatorIndicatorDescriptionMetadata {

        static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Fills the static dictionary lazily, then marks it seen in the context unless the context
        /// already has it.
        /// </summary>
        static void EnsureMetadata (TypeDescriptionContext context) {
            if (null == _metadata) {
                _metadata = new System.Collections.Generic.Dictionary<string, string> ();
                FillMetadata (_metadata);
            }
            if (context.HasMetadata (_metadata))
                return;

            context.MarkSeen (_metadata);
            
        }
    
        internal static void FillMetadata (System.Collections.Generic.Dictionary<string, string> metadata) {
			// The base indicator keys go in first. Because the Dictionary indexer overwrites
			// existing keys, any of the three keys below that the base also set ends up with the
			// value given here.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata (metadata);
			metadata["Period"] = "Number:int";
			metadata["SmoothingPeriod"] = "Number:int";
			metadata["TriggerPeriod"] = "Number:int";
		}

        public static void Register (TypeDescriptionContext context)
        {
            EnsureMetadata (context);
				context.RegisterDescriptionConstructor ("FullStochasticOscillatorIndicator", () => { return new FullStochasticOscillatorIndicatorDescription(); });
            context.Register ("FullStochasticOscillatorIndicator", _metadata);
        }
    }
}
