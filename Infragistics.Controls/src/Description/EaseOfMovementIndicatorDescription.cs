/*
 * Describes an ease-of-movement indicator by adding no settings of its own; everything comes from
 * StrategyBasedIndicatorDescription, and only the Type name is overridden.
 */
using System;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using System;
    
    using Infragistics.Controls.Charts;
    
    
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class EaseOfMovementIndicatorDescription : StrategyBasedIndicatorDescription
    {
        
        /// <summary>
        /// Gets the type attribute for the &lt;EaseOfMovementIndicator&gt; description element.
        /// </summary>
        public override string Type
        {
            get
            {
                // Must equal the name used when the metadata class registers this element.
                return "EaseOfMovementIndicator";
            }
        }
        
        public EaseOfMovementIndicatorDescription()
        {
        }
    }
}
