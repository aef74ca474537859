/*
 * Groups the helper calculations a financial calculation can use into one description. These are
 * four column-level calculations, four data-source-level averages, and a string reference to a
 * MakeSafe method. Each setter stores the field and then calls MarkDirty with the property name.
 * That name matches the key the metadata class uses for the property's type string.
 */
using System;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using System;
    
    using Infragistics.Controls.Charts;
    
    
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class FinancialCalculationSupportingCalculationsDescription : Description
    {
        
        // Private variables
        private ColumnSupportingCalculationDescription _eMA;
        
        /// <summary>
        /// SMA, STDEV and MovingSum share the ColumnSupportingCalculationDescription type with EMA,
        /// and the metadata types all four as ExportedType:ColumnSupportingCalculation.
        /// </summary>
        private ColumnSupportingCalculationDescription _sMA;
        
        private ColumnSupportingCalculationDescription _sTDEV;
        
        private ColumnSupportingCalculationDescription _movingSum;
        
        /// <summary>
        /// The four oscillator averages use DataSourceSupportingCalculationDescription instead, a
        /// separate nested type whose metadata is registered as its own dependency.
        /// </summary>
        private DataSourceSupportingCalculationDescription _shortVolumeOscillatorAverage;
        
        private DataSourceSupportingCalculationDescription _longVolumeOscillatorAverage;
        
        private DataSourceSupportingCalculationDescription _shortPriceOscillatorAverage;
        
        private DataSourceSupportingCalculationDescription _longPriceOscillatorAverage;
        
        /// <summary>
        /// A string reference, not a delegate; the metadata types it as a MethodRef tied to
        /// MakeSafe.
        /// </summary>
        private string _makeSafeRef;
        
        /// <summary>
        /// Gets the type attribute for the &lt;FinancialCalculationSupportingCalculations&gt; description element.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must match the name passed to RegisterDescriptionConstructor and Register in the
                // metadata class.
                return "FinancialCalculationSupportingCalculations";
            }
        }
        
        /// <summary>
        /// All nested descriptions and the reference string start out null.
        /// </summary>
        public FinancialCalculationSupportingCalculationsDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets the EMA property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("eMA")]
        public ColumnSupportingCalculationDescription EMA
        {
            // The client name "eMA" lowercases only the first letter of EMA, and "sMA" and "sTDEV"
            // below follow the same pattern.
            get
            {
                return this._eMA;
            }
            set
            {
                this._eMA = value;
                // The dirty name keeps the upper-case "EMA", matching the metadata key rather than
                // the client name.
                MarkDirty("EMA");
            }
        }
        
        /// <summary>
        /// Gets or sets the SMA property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("sMA")]
        public ColumnSupportingCalculationDescription SMA
        {
            get
            {
                return this._sMA;
            }
            set
            {
                this._sMA = value;
                MarkDirty("SMA");
            }
        }
        
        /// <summary>
        /// Gets or sets the STDEV property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("sTDEV")]
        public ColumnSupportingCalculationDescription STDEV
        {
            get
            {
                return this._sTDEV;
            }
            set
            {
                this._sTDEV = value;
                // Marks "STDEV" only; the other column calculations keep their state.
                MarkDirty("STDEV");
            }
        }
        
        /// <summary>
        /// Gets or sets the MovingSum property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("movingSum")]
        public ColumnSupportingCalculationDescription MovingSum
        {
            get
            {
                return this._movingSum;
            }
            set
            {
                this._movingSum = value;
                // Null may be assigned; it clears the reference and still records the change.
                MarkDirty("MovingSum");
            }
        }
        
        /// <summary>
        /// Gets or sets the ShortVolumeOscillatorAverage property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("shortVolumeOscillatorAverage")]
        public DataSourceSupportingCalculationDescription ShortVolumeOscillatorAverage
        {
            get
            {
                return this._shortVolumeOscillatorAverage;
            }
            set
            {
                this._shortVolumeOscillatorAverage = value;
                // The short and long volume averages are separate fields, so setting one leaves
                // the other unchanged.
                MarkDirty("ShortVolumeOscillatorAverage");
            }
        }
        
        /// <summary>
        /// Gets or sets the LongVolumeOscillatorAverage property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("longVolumeOscillatorAverage")]
        public DataSourceSupportingCalculationDescription LongVolumeOscillatorAverage
        {
            get
            {
                return this._longVolumeOscillatorAverage;
            }
            set
            {
                this._longVolumeOscillatorAverage = value;
                // Placed after the store, so the field already holds the new average when
                // MarkDirty is called.
                MarkDirty("LongVolumeOscillatorAverage");
            }
        }
        
        /// <summary>
        /// Gets or sets the ShortPriceOscillatorAverage property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("shortPriceOscillatorAverage")]
        public DataSourceSupportingCalculationDescription ShortPriceOscillatorAverage
        {
            get
            {
                return this._shortPriceOscillatorAverage;
            }
            set
            {
                this._shortPriceOscillatorAverage = value;
                // The price oscillator pair follows the same pattern: a reference swap followed by
                // one MarkDirty call.
                MarkDirty("ShortPriceOscillatorAverage");
            }
        }
        
        /// <summary>
        /// Gets or sets the LongPriceOscillatorAverage property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("longPriceOscillatorAverage")]
        public DataSourceSupportingCalculationDescription LongPriceOscillatorAverage
        {
            get
            {
                return this._longPriceOscillatorAverage;
            }
            set
            {
                this._longPriceOscillatorAverage = value;
                MarkDirty("LongPriceOscillatorAverage");
            }
        }
        
        /// <summary>
        /// Gets or sets the MakeSafeRef property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("makeSafeRef")]
        public string MakeSafeRef
        {
            get
            {
                return this._makeSafeRef;
            }
            set
            {
                // Stores the method reference text without looking it up.
                this._makeSafeRef = value;
                // Recorded under "MakeSafeRef", the key the metadata maps to
                // (w:MakeSafe,wf:MakeSafe)MethodRef.
                MarkDirty("MakeSafeRef");
            }
        }
    }
}
