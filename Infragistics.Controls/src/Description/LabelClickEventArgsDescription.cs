namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Represents the configurable runtime attributes of an LabelClickEventArgs
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class LabelClickEventArgsDescription: Description
    {
        private bool _allowSliceClick;
        
        /// <summary>
        /// Gets the type represented by this description
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "LabelClickEventArgs";
            }
        }
        
        /// <summary>
        /// Instantiates a new instance of the LabelClickEventArgs class
        /// </summary>
        public LabelClickEventArgsDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets whether clicking on title will mimic if user chlicked on the slice in pie chart
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("allowSliceClick")]
        public bool AllowSliceClick
        {
            get
            {
                return this._allowSliceClick;
            }
            set
            {
                this._allowSliceClick = value;
                this.MarkDirty("AllowSliceClick");
            }
        }
    }
}
