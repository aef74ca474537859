/*
 * Carries the arguments of a custom indicator on a financial chart as a description: a nested
 * series description and an integer index. Both setters store the value and then call MarkDirty
 * with the property name, which matches the metadata key. The metadata class also registers
 * SeriesDescription metadata as a dependency.
 */
using System;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using System;
    
    using Infragistics.Controls.Charts;
    
    
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class FinancialChartCustomIndicatorArgsDescription : Description
    {
        
        // Private variables
        private SeriesDescription _series;
        
        /// <summary>
        /// Any int is kept, including negative values, and nothing checks it against the series.
        /// </summary>
        private int _index;
        
        /// <summary>
        /// Gets the type attribute for the &lt;FinancialChartCustomIndicatorArgs&gt; description element.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "FinancialChartCustomIndicatorArgs";
            }
        }
        
        public FinancialChartCustomIndicatorArgsDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets the Series property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("series")]
        public SeriesDescription Series
        {
            get
            {
                return this._series;
            }
            set
            {
                this._series = value;
                MarkDirty("Series");
            }
        }
        
        /// <summary>
        /// Gets or sets the Index property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("index")]
        public int Index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
                // Recorded under "Index", the key typed Number:int in the metadata.
                MarkDirty("Index");
            }
        }
    }
}
