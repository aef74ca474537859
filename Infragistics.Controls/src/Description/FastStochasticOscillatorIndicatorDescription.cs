/*
 * Describes a fast stochastic oscillator indicator as the strategy-based indicator base plus one
 * integer Period. The setter records the change through MarkDirty under the name that the metadata
 * class maps to Number:int.
 */
using System;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using System;
    
    using Infragistics.Controls.Charts;
    
    
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class FastStochasticOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {
        
        // Private variables
        private int _period;
        
        /// <summary>
        /// Gets the type attribute for the &lt;FastStochasticOscillatorIndicator&gt; description element.
        /// </summary>
        public override string Type
        {
            get
            {
                return "FastStochasticOscillatorIndicator";
            }
        }
        
        public FastStochasticOscillatorIndicatorDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets the Period property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("period")]
        public int Period
        {
            get
            {
                return this._period;
            }
            set
            {
                // No range check is made, so zero or negative periods are stored as given.
                this._period = value;
                // Passing "Period" keys the change to the same name the metadata uses.
                MarkDirty("Period");
            }
        }
    }
}
