namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Represents the configurable runtime attributes of an LineSeries
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class LineSeriesDescription: HorizontalAnchoredCategorySeriesDescription
    {
        private string _unknownValuePlotting;
        
        /// <summary>
        /// Gets the type represented by this description
        /// </summary>
        public override string Type
        {
            get
            {
                return "LineSeries";
            }
        }
        
        /// <summary>
        /// Instantiates a new instance of the LineSeries class
        /// </summary>
        public LineSeriesDescription()
        {
        }
        
        /// <summary>
        /// Sets the UnknownValuePlotting
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("unknownValuePlotting")]
        public string UnknownValuePlotting
        {
            get
            {
                return this._unknownValuePlotting;
            }
            set
            {
                this._unknownValuePlotting = value;
                this.MarkDirty("UnknownValuePlotting");
            }
        }
    }
}
