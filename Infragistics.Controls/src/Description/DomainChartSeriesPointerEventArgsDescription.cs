/*
 * Holds the state of a pointer event on a domain chart series as a description object: a nested
 * series description and a string item reference. Each setter stores the value and then calls
 * MarkDirty with the property's own name. That name is also the key the companion metadata class
 * uses, so the property, the dirty name and the metadata key stay matched by name.
 */
using System;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using System;
    
    using Infragistics.Controls.Charts;
    
    
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class DomainChartSeriesPointerEventArgsDescription : Description
    {
        
        // Private variables
        private SeriesDescription _series;
        
        private string _itemRef;
        
        /// <summary>
        /// Gets the type attribute for the &lt;DomainChartSeriesPointerEventArgs&gt; description element.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Matches the name under which the metadata class registers both the constructor
                // and the metadata.
                return "DomainChartSeriesPointerEventArgs";
            }
        }
        
        public DomainChartSeriesPointerEventArgsDescription()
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
                // Runs after the field is assigned, so the field already holds the new value when
                // MarkDirty is called.
                MarkDirty("Series");
            }
        }
        
        /// <summary>
        /// Gets or sets the ItemRef property.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("itemRef")]
        public string ItemRef
        {
            get
            {
                return this._itemRef;
            }
            set
            {
                this._itemRef = value;
                // The name passed here equals the metadata key, which types it as a DataRef for
                // the item.
                MarkDirty("ItemRef");
            }
        }
    }
}
