/*
 * Holds the arguments of a financial calculation event as a description: an int position and
 * count, the calculation's data source, and its supporting calculations. Each setter assigns the
 * value and then calls MarkDirty with the property name, which equals the metadata key. The
 * metadata class registers both nested description types as dependencies, so registering this
 * element also registers them.
 */
using System;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using System;
    
    using Infragistics.Controls.Charts;
    
    
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class FinancialEventArgsDescription : Description
    {
        
        // Private variables
        private int _position;
        
        /// <summary>
        /// Position and Count are independent ints; neither setter checks that the range they span
        /// fits the data source.
        /// </summary>
        private int _count;
        
        /// <summary>
        /// Nested descriptions are held by reference, and replacing one marks only this object's
        /// property name.
        /// </summary>
        private FinancialCalculationDataSourceDescription _dataSource;
        
        private FinancialCalculationSupportingCalculationsDescription _supportingCalculations;
        
        /// <summary>
        /// Gets the type attribute for the &lt;FinancialEventArgs&gt; description element.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "FinancialEventArgs";
            }
        }
        
        /// <summary>
        /// Both nested references start null, and the ints start at zero.
        /// </summary>
        public FinancialEventArgsDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets the Position property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("position")]
        public int Position
        {
            get
            {
                return this._position;
            }
            set
            {
                this._position = value;
                // Negative positions are stored unchanged.
                MarkDirty("Position");
            }
        }
        
        /// <summary>
        /// Gets or sets the Count property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("count")]
        public int Count
        {
            get
            {
                return this._count;
            }
            set
            {
                this._count = value;
                MarkDirty("Count");
            }
        }
        
        /// <summary>
        /// Gets or sets the DataSource property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("dataSource")]
        public FinancialCalculationDataSourceDescription DataSource
        {
            get
            {
                return this._dataSource;
            }
            set
            {
                this._dataSource = value;
                // Setting the data source does not touch SupportingCalculations; the two are set
                // and marked independently.
                MarkDirty("DataSource");
            }
        }
        
        /// <summary>
        /// Gets or sets the SupportingCalculations property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("supportingCalculations")]
        public FinancialCalculationSupportingCalculationsDescription SupportingCalculations
        {
            get
            {
                return this._supportingCalculations;
            }
            set
            {
                this._supportingCalculations = value;
                MarkDirty("SupportingCalculations");
            }
        }
    }
}
