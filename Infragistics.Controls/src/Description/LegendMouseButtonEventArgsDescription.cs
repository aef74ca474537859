namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Represents the configurable runtime attributes of an LegendMouseButtonEventArgs
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class LegendMouseButtonEventArgsDescription: Description
    {
        private bool _handled;
        private string _itemRef;
        private string _legendItemRef;
        
        /// <summary>
        /// Gets the type represented by this description
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "LegendMouseButtonEventArgs";
            }
        }
        
        /// <summary>
        /// Instantiates a new instance of the LegendMouseButtonEventArgs class
        /// </summary>
        public LegendMouseButtonEventArgsDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether click event on this item was handled. It determines whether further event handling is allowed
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("handled")]
        public bool Handled
        {
            get
            {
                return this._handled;
            }
            set
            {
                this._handled = value;
                this.MarkDirty("Handled");
            }
        }
        
        /// <summary>
        /// Gets the item or chart for this click.
        /// 
        /// If the item is null, the whole chart is clicked.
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
                this.MarkDirty("ItemRef");
            }
        }
        
        /// <summary>
        /// Gets the legend item for this click.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("legendItemRef")]
        public string LegendItemRef
        {
            get
            {
                return this._legendItemRef;
            }
            set
            {
                this._legendItemRef = value;
                this.MarkDirty("LegendItemRef");
            }
        }
    }
}
