/*
 * Holds the inputs of a financial calculation as a description object: three nested
 * CalculatedColumnDescription columns, integer periods and counts, and double values for the
 * multiplier and range bounds. Each setter assigns the field and then calls MarkDirty with the
 * property's name. That name is also the metadata key for the property's type string, which is
 * Number:int, Number:double, Boolean or ExportedType:CalculatedColumn. No setter validates values
 * or relates them to one another; the object only carries them.
 */
using System;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using System;
    
    using Infragistics.Controls.Charts;
    
    
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class FinancialCalculationDataSourceDescription : Description
    {
        
        // Private variables
        private CalculatedColumnDescription _typicalColumn;
        
        /// <summary>
        /// Like the typical column, held as a nested description whose own metadata the metadata
        /// class registers as a dependency.
        /// </summary>
        private CalculatedColumnDescription _trueRange;
        
        private CalculatedColumnDescription _trueLow;
        
        /// <summary>
        /// The three period fields are independent ints, and nothing requires ShortPeriod to be
        /// below LongPeriod.
        /// </summary>
        private int _period;
        
        private int _shortPeriod;
        
        private int _longPeriod;
        
        private int _count;
        
        /// <summary>
        /// CalculateFrom and CalculateCount are not checked against Count, so a window past the end
        /// is stored as given.
        /// </summary>
        private int _calculateFrom;
        
        private int _calculateCount;
        
        /// <summary>
        /// A double with no range check, so zero or negative multipliers are kept.
        /// </summary>
        private double _multiplier;
        
        /// <summary>
        /// The two bounds are never compared, so a minimum above the maximum is stored unchanged.
        /// </summary>
        private double _minimumValue;
        
        private double _maximumValue;
        
        /// <summary>
        /// A plain flag next to the bounds; setting it does not alter MinimumValue or MaximumValue.
        /// </summary>
        private bool _specifiesRange;
        
        /// <summary>
        /// Gets the type attribute for the &lt;FinancialCalculationDataSource&gt; description element.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must match the name the metadata class uses for both the constructor and the
                // metadata.
                return "FinancialCalculationDataSource";
            }
        }
        
        /// <summary>
        /// Fields start at their defaults: null columns, zero numbers and false for SpecifiesRange.
        /// </summary>
        public FinancialCalculationDataSourceDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets the TypicalColumn property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("typicalColumn")]
        public CalculatedColumnDescription TypicalColumn
        {
            get
            {
                return this._typicalColumn;
            }
            set
            {
                this._typicalColumn = value;
                // Replacing the nested column marks only "TypicalColumn"; this setter does not
                // record changes made inside the nested description.
                MarkDirty("TypicalColumn");
            }
        }
        
        /// <summary>
        /// Gets or sets the TrueRange property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("trueRange")]
        public CalculatedColumnDescription TrueRange
        {
            get
            {
                return this._trueRange;
            }
            set
            {
                this._trueRange = value;
                // The TrueRange and TrueLow setters work like TypicalColumn's: each swaps the
                // reference and records one name.
                MarkDirty("TrueRange");
            }
        }
        
        /// <summary>
        /// Gets or sets the TrueLow property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("trueLow")]
        public CalculatedColumnDescription TrueLow
        {
            get
            {
                return this._trueLow;
            }
            set
            {
                this._trueLow = value;
                MarkDirty("TrueLow");
            }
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
                this._period = value;
                // Stored even when zero or negative; the dirty name equals the metadata key
                // "Period".
                MarkDirty("Period");
            }
        }
        
        /// <summary>
        /// Gets or sets the ShortPeriod property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("shortPeriod")]
        public int ShortPeriod
        {
            get
            {
                return this._shortPeriod;
            }
            set
            {
                this._shortPeriod = value;
                // This setter does not touch LongPeriod, so the two periods can be set in either
                // order.
                MarkDirty("ShortPeriod");
            }
        }
        
        /// <summary>
        /// Gets or sets the LongPeriod property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("longPeriod")]
        public int LongPeriod
        {
            get
            {
                return this._longPeriod;
            }
            set
            {
                this._longPeriod = value;
                MarkDirty("LongPeriod");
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
                // Any int is accepted, including negative counts.
                MarkDirty("Count");
            }
        }
        
        /// <summary>
        /// Gets or sets the CalculateFrom property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("calculateFrom")]
        public int CalculateFrom
        {
            get
            {
                return this._calculateFrom;
            }
            set
            {
                this._calculateFrom = value;
                // Records "CalculateFrom" alone; a paired change to CalculateCount needs its own
                // setter call and is marked separately.
                MarkDirty("CalculateFrom");
            }
        }
        
        /// <summary>
        /// Gets or sets the CalculateCount property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("calculateCount")]
        public int CalculateCount
        {
            get
            {
                return this._calculateCount;
            }
            set
            {
                this._calculateCount = value;
                MarkDirty("CalculateCount");
            }
        }
        
        /// <summary>
        /// Gets or sets the Multiplier property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("multiplier")]
        public double Multiplier
        {
            get
            {
                return this._multiplier;
            }
            set
            {
                this._multiplier = value;
                // The value is stored exactly, with no rounding or scaling.
                MarkDirty("Multiplier");
            }
        }
        
        /// <summary>
        /// Gets or sets the MinimumValue property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("minimumValue")]
        public double MinimumValue
        {
            get
            {
                return this._minimumValue;
            }
            set
            {
                this._minimumValue = value;
                MarkDirty("MinimumValue");
            }
        }
        
        /// <summary>
        /// Gets or sets the MaximumValue property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("maximumValue")]
        public double MaximumValue
        {
            get
            {
                return this._maximumValue;
            }
            set
            {
                this._maximumValue = value;
                // Setting MaximumValue marks only its own name, and MinimumValue keeps its earlier
                // state.
                MarkDirty("MaximumValue");
            }
        }
        
        /// <summary>
        /// Gets or sets the SpecifiesRange property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("specifiesRange")]
        public bool SpecifiesRange
        {
            get
            {
                return this._specifiesRange;
            }
            set
            {
                this._specifiesRange = value;
                // Assigning the same value again still calls MarkDirty, since no equality check
                // comes before it.
                MarkDirty("SpecifiesRange");
            }
        }
    }
}
