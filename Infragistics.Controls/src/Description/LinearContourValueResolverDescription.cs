namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Represents the configurable runtime attributes of an LinearContourValueResolver
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class LinearContourValueResolverDescription: ContourValueResolverDescription
    {
        private int _valueCount;
        
        /// <summary>
        /// Gets the type represented by this description
        /// </summary>
        public override string Type
        {
            get
            {
                return "LinearContourValueResolver";
            }
        }
        
        /// <summary>
        /// Instantiates a new instance of the LinearContourValueResolver class
        /// </summary>
        public LinearContourValueResolverDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets a value indicating how many contour lines to create on the chart.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("valueCount")]
        public int ValueCount
        {
            get
            {
                return this._valueCount;
            }
            set
            {
                this._valueCount = value;
                this.MarkDirty("ValueCount");
            }
        }
    }
}
